/*
 * Fills a UI Image from a personagem's health, caching max_hp once at Start and refreshing the
 * ratio every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Vida : MonoBehaviour
{
    [SerializeField] protected personagem x;
    [SerializeField] protected Image vida;
    bool controle = false;
    public float MaxHealth, currenthealth;

    
   public void  Start()
    {
        
        vida = GetComponent<Image>();
        MaxHealth = x.max_hp;
       
    }

    public void Update()
    {
        currenthealth = x.HP;
        // HP 30 with max_hp 120 fills a quarter of the bar.
        vida.fillAmount = currenthealth / MaxHealth;
       

    }

}
