/*
 * An empty component that adds nothing beyond CachedMB.
 */
using niscolas.UnityUtils.Core;

namespace LegacyOfSinRefactor
{
    public class OutOfBoundsHeroMB : CachedMB
    {
    }
}
