/*
 * Writes a GameObject into one of the two selection slots of the selecionar singleton, together
 * with the first personagem found on it or its children, which is null if it has none.
 */
using UnityEngine;

namespace LegacyOfSinRefactor
{
    public static class SelecionarProxy
    {
        public static void SetSelectedUnit(GameObject value)
        {
            selecionar.instance.selectedunit = value;
            selecionar.instance.heroiy = value.GetComponentInChildren<personagem>();
        }
        
        public static void SetSelectedUnit2(GameObject value)
        {
            selecionar.instance.selectedunit2 = value;
            selecionar.instance.heroix = value.GetComponentInChildren<personagem>();
        }
    }
}
