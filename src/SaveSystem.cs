using System.Formats.Nrbf;
using System.IO;//manipulacao de arquivos
using System.Reflection;

using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
//O UnityEngine.persistempath cria um local na maquina da pessoa , sem depender do sistema y

//Para criar o sistema, o padrao eh criar uma class em outro arquivo para ser
//chamda de outros lugares:
public static class SaveSystem
{
 
 public static void new_game()
    {
        Dados_jogador data = new Dados_jogador();//ok carrega o metodo de dados_jogadaor
        //Agora vamos salvar essas informacoes no jogo como uma class
        BinaryFormatter formatter = new BinaryFormatter();//Metodo de criar arquivos
        string path = Application.persistentDataPath + "/player.fun"; //adiciona "/player.fun" como parte d endereco do local
        FileStream stream = File.Create(path);//E onde criar a classe que tinha sido instanciada no começo
        formatter.Serialize(stream,data);
        stream.Close();
    }


//Poe os dados_jogador na hora do gamer loop.
    public static void SaveGame(Dados_jogador player)//o data em outro arquivo que contem como funciona o data....sera guardado
    {
        BinaryFormatter formatter = new BinaryFormatter();//Metodo de criar arquivos
        string path = Application.persistentDataPath + "/player.fun"; //adiciona "/player.fun" como parte d endereco do local
        FileStream stream = File.Create(path);//E onde criar a classe que tinha sido instanciada no começo
        formatter.Serialize(stream,player);
        stream.Close();
    }

    public static Dados_jogador LoadPlayer()//carregar o save
    {
        string path = Application.persistentDataPath + "/player.fun";
        if(File.Exists(path))//se existir um save
        {
            // O arquivo e lido como dados (NrbfDecoder), sem criar objetos: so um Dados_jogador e seus campos simples.
            using FileStream stream = new FileStream(path,FileMode.Open);
            ClassRecord registro = NrbfDecoder.DecodeClassRecord(stream);
            if (!registro.TypeNameMatches(typeof(Dados_jogador))) return null;
            Dados_jogador data = new Dados_jogador();
            foreach (FieldInfo campo in typeof(Dados_jogador).GetFields()) campo.SetValue(data, registro.GetRawValue(campo.Name));
            return data;
        }
        else
        {
            return new Dados_jogador();//sem save ainda: os dados de um jogo novo, como new_game grava
        }
    }


    public static void deletar()
    {
        if(File.Exists(Application.persistentDataPath + "/player.fun"))
        {
        string path = Path.Combine(Application.persistentDataPath , "player.fun");
        File.Delete(path);
        }
    }
}
