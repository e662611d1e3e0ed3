/*
 * Picks the block or limpo sprite for a slot from Slote_de_soldados02 in a freshly loaded save,
 * and always picks limpo when fase is 57 to 63 inclusive. atualiza can be called again after the
 * save changes, for example fase 60 gives limpo even with the flag false.
 */
using UnityEngine;

public class bloqueia_local02 : MonoBehaviour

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
        if(!data.Slote_de_soldados02 && !headhunter)
        {
            _renderer.sprite = block;

        }
        else
        {
            _renderer.sprite = limpo;
        }


    }


}
