using niscolas.UnityUtils.Core;
using UnityEngine;

namespace LegacyOfSinRefactor
{
    public class FighterHeroMB : CachedMB
    {
        [SerializeField] private personagem _personagem;

        // An orc engaged this hero: it stops where it is and fights.
        public void StartFight()
        {
            _personagem.pare();
            _personagem.LUTANDO_COM_ORC = true;
        }

        // An orc bullet hit this hero; the bullet applies the damage.
        public void TakeShot()
        {
            _personagem.ferimento_piscar();
        }
    }
}
