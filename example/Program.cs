// Starts the game as Unity would: loads the main menu, then plays a short session as a player
// would and prints what the screen shows after each step.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

Host.Reset(Application.persistentDataPath, typeof(SaveSystem).Assembly);
Scenes.Register();

// The game opens on the main menu.
Host.LoadScene(0);
Host.Run(1f);
var audio = gerente_audio.inst;
Show("Main menu (scene 0)",
    $"music: {audio.sons_musica_vitoria_derrota.clip?.name} (playing: {audio.sons_musica_vitoria_derrota.isPlaying})",
    $"mini-game entries shown: {string.Join(", ", new[] { "galeria", "Survival", "head_hunter" }.Where(n => GameObject.Find(n) != null).DefaultIfEmpty("none"))}");

// New game. With progress saved from an earlier run, the warning panel asks first.
Click("NEWgame");
Host.Step();
if (SceneManagerIndex() == 0)
{
    Show("New game", "warning panel: progress will be lost", $"panel shown: {GameObject.Find("New_Game_aviso") != null}");
    Click("goooo");
}
Host.Run(1f);
Show("Level select (scene 1)",
    $"ondeEstou kept across the load: fase {ondeEstou.instance.fase}",
    $"open levels: {string.Join(" ", Host.All<BotaoLevel>().Where(b => b.GetComponent<Button>().interactable).Select(b => b.levelTXtBTN.text))}");

// The level 2 button: the dialog panel plays, and two seconds later the level loads.
Host.All<BotaoLevel>().First(b => b.levelTXtBTN.text == "2").GetComponent<Button>().onClick.Invoke();
Show("Level 2 clicked", $"dialog panel animation: {GameObject.Find("Game_narracao").GetComponent<Animator>().playing}");
Host.Run(2.5f);

// The level starts.
Host.Run(0.5f);
Show($"Level 2 (scene {ondeEstou.instance.fase})",
    $"lives: {Level_manager.inst.vidas}, enemies to defeat: {Level_manager.inst.win}, coins: {Text("pontosUI")}",
    $"soldier price: {Text("bb")}, pikeman price: {Text("ll")}");

// A purchase with no coins: nothing is bought.
Click("BTN_00");
Host.Step();
Show("Buy a soldier with too few coins", $"soldiers on the field: {Host.All<LegacyOfSinRefactor.HeroMB>().Count}, coins: {Text("pontosUI")}");

// The first wave walks in; Aldrick holds the line (the host sends the attack animation events).
var spawner = Host.All<WaveSpawner>().First();
for (int s = 0; s < 120 && Level_manager.inst.win > 2 && Level_manager.inst.vidas > 0; s++)
{
    Host.Run(1f);
    Scenes.Strike();
}
Show("The first wave walks in",
    $"orcs spawned: {spawner.quantas_criaturas}, orcs left to defeat: {Level_manager.inst.win}, lives: {Level_manager.inst.vidas}",
    $"Aldrick's HP: {GameObject.Find("Heroi1(Clone)")?.GetComponentInChildren<personagem>()?.HP}, coins: {Text("pontosUI")}");

// Buy a soldier from the first slot.
Click("BTN_00");
Host.Step();
var soldier = GameObject.Find("caixa(Clone)");
Show("Buy a soldier from the first slot",
    $"soldier on the field: {soldier != null}, selected unit: {selecionar.instance.selectedunit?.name ?? "none"}",
    $"coins: {Text("pontosUI")}, next soldier price: {Text("bb")}");

for (int s = 0; s < 120 && Level_manager.inst.win > 0 && Level_manager.inst.vidas > 0; s++)
{
    Host.Run(1f);
    Scenes.Strike();
}
Host.Run(0.5f);
Show("End of the wave",
    $"orcs left to defeat: {Level_manager.inst.win}, lives: {Level_manager.inst.vidas}, coins: {scoremanager.instance.moedas}",
    $"victory panel shown: {GameObject.Find("vitoria") != null}, defeat panel shown: {GameObject.Find("Derrota") != null}",
    $"highest level unlocked in the save: {SaveSystem.LoadPlayer().level}");
// What Unity's console would show: exceptions that scripts threw (the frame went on).
foreach (string m in Debug.Messages.Where(m => m.StartsWith("Exception")).Distinct().Take(5))
    Console.WriteLine("  console: " + string.Join(" | ", m.Split("\n").Take(2)));

static int SceneManagerIndex() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex;

static string Text(string name) => GameObject.Find(name).GetComponent<Text>().text;

static void Click(string button) => GameObject.Find(button).GetComponent<Button>().onClick.Invoke();

static void Show(string step, params string[] lines)
{
    Console.WriteLine($"[{Time.time,6:F1}s] {step}");
    foreach (string l in lines) Console.WriteLine("    " + l);
}
