/*
 * Runs enemy waves as a loop of three states. COUNTING lets waveCountdown run down. SPAWNING
 * creates the current Wave's enemies one by one. WAITING hands over to WaveCompleted, which resets
 * the countdown, advances or wraps nextWave and fires music cues through gerente_audio. Each spawn
 * also lowers barra_onda's wave bar.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



public class WaveSpawner : MonoBehaviour

{
    public int vall;
    private libera_spawn libera;
    private bool controlador;
    public int musical_triger;
    public enum SpawnState
    {
        SPAWNING,
        WAITING,
        COUNTING

    };


    [System.Serializable]
    public class Wave
    {
        public string name;
        public Transform enemy;
        public int count;
        public float rate;
        public int valor;

        public float timenextWaves;
    }
    public int NextWave
    {
        // One-based wave number; nextWave itself indexes waves.
        get { return nextWave + 1; }

    }

    public float WaveCountdown
    {
        get { return waveCountdown; }

    }

    public SpawnState State
    {
        get { return state; }
    }

    public Wave[] waves;
    public int nextWave;
    public Transform[] spawnPoints;
    public float timeBetweenWaves;
    private float searchCountdown = 1f;
    private SpawnState state = SpawnState.COUNTING;
    private float waveCountdown;
    public int quantas_criaturas;
    void Start()
    {
        musical_triger = waves.Length;
        waveCountdown = timeBetweenWaves;


    }

    void Update()
    {
        {

            if (state == SpawnState.WAITING)
            {
                if (!EnemyIsAlive())
                {
                    WaveCompleted();
                }
                else
                {
                    return;
                }

            }
            if (waveCountdown <= 0)
            {
                if (state != SpawnState.SPAWNING)
                {
                    // SpawnWave sets SPAWNING before its first yield, so a later frame cannot
                    // start the same wave again.
                    StartCoroutine(SpawnWave(waves[nextWave]));
                }

            }
            else
            {
                waveCountdown -= Time.deltaTime;
            }
        }
    }
    void WaveCompleted()
    {
        state = SpawnState.COUNTING;

        waveCountdown = timeBetweenWaves;
        if (nextWave == 0)
        {
            if (!controlador)
            {
                gerente_audio.inst.SonsFXToca(1);
                controlador = true;
            }
        }
        // After the last entry, nextWave wraps to 0 and the waves repeat. For example, with 4
        // waves, completing index 3 gives 4 > 3.
        if (nextWave + 1 > waves.Length - 1)
        {

            nextWave = 0;
        }
        else
        {
            musical_triger--;
            // Uses integer math: with 10 waves the threshold is 10*50/100 = 5. After six non-final
            // completions musical_triger is 4, and the climax starts unless it is already playing
            // or fase is 0 or 1.
            if (musical_triger < (((waves.Length * 50)) / 100) && !gerente_audio.inst.climax && ondeEstou.instance.fase != 0 && ondeEstou.instance.fase != 1 ||
                (musical_triger <= 0 && !gerente_audio.inst.climax && ondeEstou.instance.fase != 0 && ondeEstou.instance.fase != 1))
            {
                gerente_audio.inst.Son_climax();
            }
            nextWave++;
        }
    }

    bool EnemyIsAlive()
    {
        // Returns true until one second of WAITING has passed, then false once and rearms. A wave
        // therefore ends one second after its last spawn, without counting enemies.
        searchCountdown -= Time.deltaTime;
        if (searchCountdown <= 0)
        {
            searchCountdown = 1f;
            return false;
        }
        return true;
    }
    IEnumerator SpawnWave(Wave _wave)
    {
        state = SpawnState.SPAWNING;
        List<int> lista = new List<int>();
        // Counts down a copy: Wave is a class, so the stored count stays for when the waves repeat.
        int count = _wave.count;
        while (count != 0)
        {
            lista.Add(1);
            count--;
        }
        foreach (int u in lista)
        {
            SpawnEnemy(_wave.enemy, _wave.valor);
            timeBetweenWaves = _wave.timenextWaves;
            barra_onda.instance.hP_atual_atualiza();
            // For example, rate 2 waits 0.5 s between enemies, and rate 0 gives an infinite wait.
            yield return new WaitForSeconds(1f / _wave.rate);

        }

        state = SpawnState.WAITING;

        yield break;
    }

    float valor_float()
    {

        float random = UnityEngine.Random.Range(0.001f, 0.09f);
        return random;
    }
    void SpawnEnemy(Transform _enemy, int _spawnIndex)
    {
        // The wave's valor picks the spawn point, so it must lie within spawnPoints.
        vall = _spawnIndex;
        libera = spawnPoints[vall].GetComponent<libera_spawn>();

        {

            quantas_criaturas++;
            {
                var spawnPoint = spawnPoints[vall];
                // Moves the spawn point itself along z by 0.001 to 0.09 per spawn, so the offset
                // builds up over time.
                spawnPoint.transform.position = new Vector3(spawnPoint.transform.position.x, spawnPoint.transform.position.y, spawnPoint.transform.position.z + valor_float());

                Instantiate(_enemy, spawnPoint.position, spawnPoint.rotation);

            }

        }

    }
}
