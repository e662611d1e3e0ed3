/*
 * When a collider tagged "peleverde" enters this trigger, the level loses a life, Level_manager
 * and the lives display are updated, and the object that entered is destroyed.
 */
using UnityEngine;

public class fim_da_linha_cod : MonoBehaviour
{
    int cont;
    //Função de reduzir vida assim que entrar um "peleverde"
    protected void OnTriggerEnter2D(Collider2D outro)
    {
        if (outro.gameObject.CompareTag("peleverde"))
        {
            Level_manager.inst.reduz_vidas();
            Level_manager.inst.That_is_one();
            vidas_fase.instance.atualiza();
            Destroy(outro.gameObject);
            if (cont != 0)
            {
                cont += 1;
            }
        }
    }
}
