using UnityEngine;
using UnityEngine.UI;

public class datasheet00 : MonoBehaviour
{
    public personagem x; // recebe o personagem
    public Text nome; //nome
    public Text funcao; //funcao
    public Image artwork; //imagem
    public Text HP; //HP
    public Text Forca; //Forca
    public Text defesa; //Defesa
    public Text destreza; //Destreza
    public Text armadura; //Armadura
    public Text AP; //AP
    private void Start()
    {
        if (nome!=null)
        {
            nome.text = x.name; //nome
        }
        funcao.text = x.funcao; //funcao
        artwork.sprite = x.artwork; //imagem
        AP.text = x.penetracaoarmadura.ToString(); //como é estatico manda para ca
    }

    private void Update()
    {
        HP.text = x.HP.ToString(); //HP 
        Forca.text = x.Forca.ToString(); // Forca
        defesa.text = x.defesa.ToString(); //defesa 
        destreza.text = x.destreza.ToString(); //destreza
        armadura.text = x.armadura.ToString();  //armadura
    } 
}
