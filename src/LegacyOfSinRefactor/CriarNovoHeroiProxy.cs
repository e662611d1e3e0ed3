/*
 * Static forwarder that finds the scene's criar_novo_heroi component and calls its
 * DestroyVisualPurchasedHeroInstance.
 */
using UnityEngine;

namespace LegacyOfSinRefactor
{
    public static class CriarNovoHeroiProxy
    {
        public static void DestroyVisualPurchasedHeroInstance()
        {
            Object.FindObjectOfType<criar_novo_heroi>().DestroyVisualPurchasedHeroInstance();
        }
    }
}
