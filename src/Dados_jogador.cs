/*
 * The save data that SaveSystem writes to and reads from player.fun: the highest level unlocked,
 * upgrade points, each veteran class's XP and the progress, map and upgrade flags.
 */
[System.Serializable]
public class Dados_jogador
{
    public int level;
    public int pontos_upgrade;

    public int veterano_aldrick;
    public int veterano_atirador;
    public int veterano_arqueiro;
    public int veterano_mosqueteiro;
    public int veterano_pikeman;
    public int veterano_kinght;
    public int veterano_landskinect;

    public bool xp02, xp03, xp04, xp05, xp06, xp07, xp08;
    public bool galeria;
    public bool survival;
    public bool head_hunter;
    public bool diario_e_fim_do_jogo;
    public bool Experiente;

    public bool survival_ponte_pequena, survival_Cidade, survival_Castelo, survival_Estrada,
        survival_Montanha, survival_floresta, survival_Pontegrande;
    public bool hunter_ponte_pequena, hunter_Cidade, hunter_Castelo, hunter_Estrada,
        hunter_Montanha, hunter_floresta, hunter_Pontegrande;

    public bool Slote_de_soldados01;
    public bool Slote_de_soldados02;
    public bool Disparo_mosqueteiro;
    public bool Furia;
    public bool Arqueiro_com_alcance;
    public bool Veteranos;
    public bool formacao_de_batalha;
    public bool Vitalidade;
    public bool Agrecividade;
    public bool forca;
    public bool Defesa;
    public bool Cura_passiva;
    public bool cooldown_reduction;
    public bool Reduzir_custos;
    public bool As_armas;
    public bool Promeca_de_pagamento;

    // Winning level temp unlocks the next one; replaying an earlier level keeps the highest.
    public void next_level(Level_manager fase)
    {
        if (fase.temp + 1 > level)
        {
            level = fase.temp + 1;
        }
    }
}
