/*
 * Copies speedheroi from the assigned personagem into the _heroSpeed FloatReference in Awake and
 * again every frame, so readers of the reference keep up with speed changes.
 */
using UnityAtoms.BaseAtoms;
using niscolas.UnityUtils.Core;
using UnityEngine;

namespace LegacyOfSinRefactor
{
    public class HeroUnitSpeedFromPersonagemMB : CachedMB
    {
        [SerializeField] private personagem _personagem;
        [SerializeField] private FloatReference _heroSpeed;
        
        protected override void Awake()
        {
            base.Awake();
            _heroSpeed.Value = _personagem.speedheroi;
        }

        public void Update()
        {
            _heroSpeed.Value = _personagem.speedheroi;
        }
    }
}
