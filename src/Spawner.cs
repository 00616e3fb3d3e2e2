/*
 * Calls Spawn after spawnDelay seconds and then every spawnTime seconds. Each call clones a random
 * enemies prefab at this object's position and rotation, then plays the child particle systems.
 */
using UnityEngine;

public class Spawner : MonoBehaviour {

    public GameObject[] enemies;
    public float spawnTime = 5f;
	public float spawnDelay = 3f;


	// Use this for initialization
	void Start () {
        InvokeRepeating("Spawn", spawnDelay, spawnTime);
	}

    void Spawn()
    {
        int enemyIndex = Random.Range(0, enemies.Length);
        Instantiate(enemies[enemyIndex], transform.position, transform.rotation);

        foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>())
        {
            ps.Play();
        }
    }
}
