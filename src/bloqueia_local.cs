/*
 * Shows a slot as blocked or clear from the save. It uses the block sprite when
 * Slote_de_soldados01 is false, unless ondeEstou.instance.fase is between 57 and 63 inclusive,
 * where limpo is always shown. atualiza reloads the save on each call.
 */
using UnityEngine;


public class bloqueia_local : MonoBehaviour
{
   
    public SpriteRenderer _renderer;
    public Sprite block;
    public Sprite limpo;
     private Dados_jogador data;
       private bool headhunter;
       private int temporario;
    void Start()
    {
        temporario = ondeEstou.instance.fase; 
        if(temporario >= 57 && temporario <= 63){
            headhunter = true;
        }

        atualiza();


    }

    public void atualiza(){
        data = SaveSystem.LoadPlayer();
        if(!data.Slote_de_soldados01 && !headhunter)
        {
            _renderer.sprite = block;

        }
        else
        {
            _renderer.sprite = limpo;
        }



    }


}
