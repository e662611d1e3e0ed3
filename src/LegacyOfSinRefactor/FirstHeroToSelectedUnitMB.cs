/*
 * Makes the first HeroMB created after this component's Awake the selected unit, then unsubscribes
 * so that later heroes are ignored.
 */
using niscolas.UnityUtils.Core;

namespace LegacyOfSinRefactor
{
    public class FirstHeroToSelectedUnitMB : CachedMB
    {
        protected override void Awake()
        {
            base.Awake();
            HeroMB.Created += Hero_OnCreated;
        }

        private void Hero_OnCreated(HeroMB hero)
        {
            HeroMB.Created -= Hero_OnCreated;
            SelecionarProxy.SetSelectedUnit(hero.gameObject);
        }

        private void OnDestroy()
        {
            // Covers destruction before any hero has been created.
            HeroMB.Created -= Hero_OnCreated;
        }
    }
}
