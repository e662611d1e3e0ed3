/*
 * Raises the static HeroMB.Created event with each hero as its Start runs.
 */
using System;
using niscolas.UnityUtils.Core;

namespace LegacyOfSinRefactor
{
    public class HeroMB : CachedMB
    {
        public static event Action<HeroMB> Created;

        private void Start()
        {
            Created?.Invoke(this);
        }
    }
}
