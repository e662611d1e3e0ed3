/*
 * Sets the menu background from the furthest level reached. Start reads level from the player data
 * loaded by SaveSystem and falls back to the PlayerPrefs key "level" when that value is 0 or 1.
 * nova_imagem then picks a sprite from imagens_cenario by level band.
 */
using UnityEngine;
using UnityEngine.UI;

public class tela_menus : MonoBehaviour
{    
    public Sprite[] imagens_cenario;
    public Image imagem;
    public int valor;
    void Start()
    {
        Dados_jogador pegaDados = SaveSystem.LoadPlayer();//carrega os dados salvos 
        int n = pegaDados.level; // n o ultimo save 
        valor = pegaDados.level; // valor foi igualado a link obj 
        if (valor == 0 || valor == 1)
        {
            valor = PlayerPrefs.GetInt("level"); // pega o valor do level
            nova_imagem();
        }
        else
        {
            nova_imagem();
        }
    }
    public void nova_imagem()   // muda a imagem do cenario 
    {
        // Bands: up to 4 gives index 0, 5 to 13 gives 1, 14 to 24 gives 2, 25 to 35 gives 3, and
        // 36 to 46 gives 4. For example, level 20 shows imagens_cenario[2]. Above 46 no branch
        // runs and the current sprite stays.
        if (this.valor <= 4)
        {
            this.imagem.sprite = this.imagens_cenario[0];
        }
        else if (this.valor >= 5 && this.valor <= 13)
        {
            this.imagem.sprite = this.imagens_cenario[1];
        }
        else if (this.valor >= 14 && this.valor <= 24)
        {
            this.imagem.sprite = this.imagens_cenario[2];
        }
        else if (this.valor >= 25 && this.valor <= 35)
        {
            this.imagem.sprite = this.imagens_cenario[3];
        }
        else if (this.valor >= 36 && this.valor <= 46)
        {
            this.imagem.sprite = this.imagens_cenario[4];
        }
    }
}
