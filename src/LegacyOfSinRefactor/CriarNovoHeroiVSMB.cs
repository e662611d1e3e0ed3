/*
 * Passes the static hero-purchase events of criar_novo_heroi on to Visual Scripting as custom
 * events on _gameObject, listening only while this component is enabled. A started purchase also
 * stores the hero in PurchasedHero. A cancellation leaves PurchasedHero unchanged.
 */
using niscolas.UnityUtils.Core;
using Unity.VisualScripting;
using UnityEngine;

namespace LegacyOfSinRefactor
{
    public class CriarNovoHeroiVSMB : CachedMB
    {
        /// <summary>
        /// Visual Scripting graphs must use exactly these strings as their custom event names to
        /// receive these triggers.
        /// </summary>
        public const string OnHeroPurchaseStartedCustomEventName = "OnHeroPurchaseStartedCustomEventName";
        public const string OnHeroPurchaseCancelledCustomEventName = "OnHeroPurchaseCancelledCustomEventName";
        
        public GameObject PurchasedHero { get; private set; }

        private void OnEnable()
        {
            criar_novo_heroi.HeroPurchaseStarted += OnHeroPurchaseStarted;
            criar_novo_heroi.HeroPurchaseCancelled += OnHeroPurchaseCancelled;
        }

        private void OnDisable()
        {
            // Unsubscribing stops the static events from calling into a disabled or destroyed
            // component.
            criar_novo_heroi.HeroPurchaseStarted -= OnHeroPurchaseStarted;
            criar_novo_heroi.HeroPurchaseCancelled -= OnHeroPurchaseCancelled;
        }

        private void OnHeroPurchaseStarted(GameObject hero)
        {
            PurchasedHero = hero;
            CustomEvent.Trigger(_gameObject, OnHeroPurchaseStartedCustomEventName, hero);
        }

        private void OnHeroPurchaseCancelled()
        {
            CustomEvent.Trigger(_gameObject, OnHeroPurchaseCancelledCustomEventName);
        }
    }
}
