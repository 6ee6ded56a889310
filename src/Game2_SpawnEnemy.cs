/*
 * Each time the timer passes spawnTime, spawns the enemy prefab at a random spawn point that is
 * more than 15 units from the object named Player.
 */
using System;
using UnityEngine;

[Serializable]
public class Game2_SpawnEnemy : MonoBehaviour
{
	public Transform[] spawnPosition;
	public GameObject enemy;
	public float spawnTime;
	private float tmpSpawnTime;
	private GameObject player;
	public virtual void Start()
	{
		player = GameObject.Find("Player");
	}
	public virtual void Update()
	{
		// The timer resets only after it passes spawnTime, so each gap is slightly longer than
		// spawnTime seconds.
		if (tmpSpawnTime <= spawnTime)
		{
			tmpSpawnTime += Time.deltaTime;
		}
		else
		{
			tmpSpawnTime = 0;
			InstantiateEnemy();
		}
	}
	public virtual void InstantiateEnemy()
	{
		// With no spawn point more than 15 units from the player, nothing spawns this time.
		if (!Array.Exists(spawnPosition, point => Vector3.Distance(point.position, player.transform.position) > 15))
		{
			return;
		}
		var randomIndex = UnityEngine.Random.Range(0, spawnPosition.Length);
		// Draws random points again until one is far enough away. The check above makes sure at
		// least one such point exists.
		if (Vector3.Distance(spawnPosition[randomIndex].position, player.transform.position) <= 15)
		{
			InstantiateEnemy();
		}
		else
		{
			Instantiate(enemy, spawnPosition[randomIndex].position, Quaternion.identity);
		}
	}
	public virtual void Main()
	{
	}
}
