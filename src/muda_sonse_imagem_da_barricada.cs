/*
 * Swaps the barricade sprite as its HP falls: below 75 percent of max_hp it shows the damaged
 * sprite, below 50 percent the heavily damaged one. control and controlfinal make each change
 * happen once. Sounds play only when the character is named caixa.
 */
using UnityEngine;

public class muda_sonse_imagem_da_barricada : MonoBehaviour
{
    bool control = true;
    bool controlfinal = true;
    public personagem person;
    public SpriteRenderer caixa;
    public Sprite caixadanificada;
    public Sprite caixamuitodanificada;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Integer math: with max_hp 150 the threshold is 11250 / 100 = 112, so HP 111 triggers the
        // first change.
        if (person.HP < ((person.max_hp * 75) / 100) && control == true)
        {
            if(person.name == "caixa")
            {
                gerente_audio.inst.sons_efeitos_UI_SonsFXToca(31);
            }
            control = false;
            caixa.sprite = caixadanificada;
        }

        if(person.HP < ((person.max_hp * 50) / 100) && controlfinal == true)
        {
            if (person.name == "caixa")
            {
                gerente_audio.inst.sons_efeitos_UI_SonsFXToca(32);
            }
            controlfinal = false;
            caixa.sprite = caixamuitodanificada;
        }

        if(person.HP <= 0 && controlfinal == false)
        {
            controlfinal = true;
            if (person.name == "caixa")
            {
                gerente_audio.inst.sons_efeitos_UI_SonsFXToca(32);
            }
        }
    }
}
