/*
 * Lets the player drag a hero card with the mouse and, on release, either snaps it into a team
 * slot or sends it back to its home position. Start reads the current stage and finds the ready
 * button, Update moves the card while it is held, OnMouseDown starts a drag or frees an occupied
 * slot, and OnMouseUp picks the slot. Each Puzzle_slot's ocupado flag marks it taken. The placed
 * hero is written into the ready button's field for that slot.
 */
using UnityEngine;

public class puzzle_pice : MonoBehaviour
{
    [SerializeField] private SpriteRenderer _renderer;
    /// <summary>
    /// Gap between the grab point and the card's position, so the card does not jump to centre on
    /// the cursor.
    /// </summary>
    private Vector2 _offset;

    public GameObject _originalPosition;
    public Puzzle_slot _slot, _slot2, _slot3, _slot4;
    public qual_heroi_este_botao Este_heroi;
    private Dados_jogador data;
    private reay_btn btn;
    /// <summary>
    /// True on stages 57 to 63 inclusive, where slots 3 and 4 accept a hero without the save-data
    /// unlock.
    /// </summary>
    private bool headhunter;
    private bool _dragging;
    /// <summary>
    /// Once true, Update stops following the mouse, and the next click releases the slot instead of
    /// starting a drag.
    /// </summary>
    private bool _placed;
    private int temporario;
    /// <summary>
    /// Record which slot this card holds, so a later click clears only that slot's ocupado flag.
    /// </summary>
    private bool slot01, slot02, slot03, slot04;


    private void Start()
    {
        // For example, fase 60 sets headhunter, while 56 or 64 leaves it false.
        temporario = ondeEstou.instance.fase;
        if (temporario >= 57 && temporario <= 63)
        {
            headhunter = true;
        }
            btn = GameObject.Find("Button_Ready").GetComponent<reay_btn>();
    }

    private void Update()
    {
        if (_placed == true) return;

        if (_dragging == false) return;

        Vector2 mouse_pos = getMousepos();

        // Subtracting the offset keeps the grab point under the cursor: grabbed 0.2 right of
        // centre, the card sits at mouse x minus 0.2.
        transform.position = (mouse_pos - _offset);
    }

    private void OnMouseDown()
    {
        // Draw the card on the HUD layer while held so it shows above the rest; OnMouseUp puts it
        // back on layer "01".
        _renderer.sortingLayerName = "HUD";

        // Clicking a placed card does not pick it up: it frees its slot and returns home at once.
        if (_placed == true)
        {
            if (slot01)
            {
                _slot.GetComponent<Puzzle_slot>().ocupado = false;
                slot01 = false;
                btn.heroi_no_btn_01 = null;
            }
            if (slot02)
            {
                _slot2.GetComponent<Puzzle_slot>().ocupado = false;
                slot02 = false;
                btn.heroi_no_btn_02 = null;
            }
            if (slot03)
            {
                _slot3.GetComponent<Puzzle_slot>().ocupado = false;
                slot03 = false;
                btn.heroi_no_btn_03 = null;
            }
            if (slot04)
            {
                _slot4.GetComponent<Puzzle_slot>().ocupado = false;
                slot04 = false;
                btn.heroi_no_btn_04 = null;
            }

            transform.position = _originalPosition.transform.position;
            _dragging = false;
            _placed = false;
        }
        else
        {
            _dragging = true;

            gerente_audio.inst.X_UI(2);
            // Taken before any movement, so the first Update keeps the card where it already is.
            _offset = getMousepos() - (Vector2)transform.position;
        }
    }

    private void OnMouseUp()
    {
        _renderer.sortingLayerName = "01";

         // Reloaded on every release, but read only when the card is near slot 3 or 4, because &&
         // stops evaluating at the first false distance check.
         data = SaveSystem.LoadPlayer();

        //Coloca personagem 01 no slot 01 
        if (Vector2.Distance(transform.position, _slot.transform.position) < 1.0f)
        {
            if(_slot.GetComponent<Puzzle_slot>().ocupado == false)
            {
                btn.heroi_no_btn_01 = Este_heroi;

                slot01 = true;

                _slot.GetComponent<Puzzle_slot>().ocupado = true;

                transform.position = _slot.transform.position;
                _placed = true;
                // Sound 22 plays on every successful placement, and sound 6 on every rejection.
                gerente_audio.inst.X_UI(22);
            }
            else
            {
                transform.position = _originalPosition.transform.position;
                _dragging = false;
                gerente_audio.inst.X_UI(6);
            }
        }
        else if (Vector2.Distance(transform.position, _slot2.transform.position) < 1.0f)
        {
            if (_slot2.GetComponent<Puzzle_slot>().ocupado == false)
            {
                btn.heroi_no_btn_02 = Este_heroi;

                slot02 = true;
                _slot2.GetComponent<Puzzle_slot>().ocupado = true;
                transform.position = _slot2.transform.position;
                _placed = true;
                gerente_audio.inst.X_UI(22);
            }
            else
            {
                transform.position = _originalPosition.transform.position;
                _dragging = false;
                gerente_audio.inst.X_UI(6);
            }
        }
        else if ((Vector2.Distance(transform.position, _slot3.transform.position) < 1.0f) && data.Slote_de_soldados01 && headhunter == false)
        {
            if(_slot3.GetComponent<Puzzle_slot>().ocupado == false)
            {
                btn.heroi_no_btn_03 = Este_heroi;

                slot03 = true;

                _slot3.GetComponent<Puzzle_slot>().ocupado = true;
                transform.position = _slot3.transform.position;
                _placed = true;
                gerente_audio.inst.X_UI(22);
            }
            else
            {
                transform.position = _originalPosition.transform.position;
                _dragging = false;
                gerente_audio.inst.X_UI(6);
            }
        }
        else if ((Vector2.Distance(transform.position, _slot4.transform.position) < 1.0f) && data.Slote_de_soldados02 && headhunter == false)
        {
            if(_slot4.GetComponent<Puzzle_slot>().ocupado == false)
            {
                btn.heroi_no_btn_04 = Este_heroi;

                slot04 = true;

                _slot4.GetComponent<Puzzle_slot>().ocupado = true;
                transform.position = _slot4.transform.position;
                _placed = true;
                gerente_audio.inst.X_UI(22);
            }
            else
            {
                transform.position = _originalPosition.transform.position;
                _dragging = false;
                gerente_audio.inst.X_UI(6);
            }
        }
        else if ((Vector2.Distance(transform.position, _slot3.transform.position) < 1.0f) && headhunter )
        {
            if (_slot3.GetComponent<Puzzle_slot>().ocupado == false)
            {
                btn.heroi_no_btn_03 = Este_heroi;

                slot03 = true;

                _slot3.GetComponent<Puzzle_slot>().ocupado = true;
                transform.position = _slot3.transform.position;
                _placed = true;
                gerente_audio.inst.X_UI(22);
            }
            else
            {
                transform.position = _originalPosition.transform.position;
                _dragging = false;
                gerente_audio.inst.X_UI(6);
            }
        }
        else if ((Vector2.Distance(transform.position, _slot4.transform.position) < 1.0f) && headhunter )
        {
            if (_slot4.GetComponent<Puzzle_slot>().ocupado == false)
            {
                btn.heroi_no_btn_04 = Este_heroi;

                slot04 = true;

                _slot4.GetComponent<Puzzle_slot>().ocupado = true;
                transform.position = _slot4.transform.position;
                _placed = true;
                gerente_audio.inst.X_UI(22);
            }
            else
            {
                transform.position = _originalPosition.transform.position;
                _dragging = false;
                gerente_audio.inst.X_UI(6);
            }
        }

        else
        {
            // Reached when no allowed slot is within 1.0 unit, for example near slot 3 while it is
            // still locked.
            transform.position = _originalPosition.transform.position;
            _dragging = false;
            gerente_audio.inst.X_UI(6);
        }
    }
    Vector2 getMousepos()
    {
        // Converting to Vector2 on return drops z, so only x and y drive the drag.
        Vector3 mouse_pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);

        return mouse_pos;
    }

}
