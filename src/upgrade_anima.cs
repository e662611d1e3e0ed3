/*
 * Switches between the unit selection and upgrade menus by playing opposite clips on two animators
 * found by object name at Start.
 */
using UnityEngine;

public class upgrade_anima : MonoBehaviour
{

    Animator _selecao;
    Animator up_grade;
    void Start()
    {
        _selecao = GameObject.Find("Selecao_personagens").GetComponent<Animator>();
        up_grade = GameObject.Find("MENU - upgrade").GetComponent<Animator>();
    }

    public void upgrade()
    {
        up_grade.Play("New_unity");
        _selecao.Play("New_unity_back");
    }

    public void selecao()
    {
       
        up_grade.Play("New_unity_back");
        _selecao.Play("New_unity");
    }
}
