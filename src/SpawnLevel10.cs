/*
 * Spawns pooled prefabs through EZ_PoolManager at this object's current position with identity
 * rotation. Each single-prefab method spawns one fixed Inspector reference, while the three Objs
 * methods each pick one entry at random from their array. Nothing in this class calls these
 * methods itself, so they act only when invoked.
 */
using UnityEngine;
using EZ_Pooling;
using UnityEngine.SceneManagement;

public class SpawnLevel10 : MonoBehaviour {

	public Transform[] objNormal;
	public Transform[] objBoard;
	public Transform[] objFlappy;
	public Transform objSpeed2;
	public Transform objSpeed3;
	public Transform objSpeed1;

	public Transform normalSpawn;
	public Transform boardSpawn;
	public Transform flappySpawn;
	public Transform flappyUpgrade;

	public Transform secretKey;
	public Transform secretDemonKey;






	public static float spawnValue = 3.75f;

	public void SecretKey() 
	{
		// The spawn position is read at call time, so moving this object moves where the key
		// appears.
		EZ_PoolManager.Spawn (secretKey, this.transform.position, Quaternion.identity);
	}


	public void SecretDemonKey() 
	{
		EZ_PoolManager.Spawn (secretDemonKey, this.transform.position, Quaternion.identity);
	}

	public void SpawnSpeed1() 
	{
		EZ_PoolManager.Spawn (objSpeed1, this.transform.position, Quaternion.identity);
	}

	public void SpawnSpeed2() 
	{
		EZ_PoolManager.Spawn (objSpeed2, this.transform.position, Quaternion.identity);
	}

	public void SpawnSpeed3() 
	{
		EZ_PoolManager.Spawn (objSpeed3, this.transform.position, Quaternion.identity);
	}


	public void SpawnNormal() 
	{
		EZ_PoolManager.Spawn(normalSpawn, this.transform.position, Quaternion.identity);
	}

	public void SpawnBoard() 
	{
		EZ_PoolManager.Spawn(boardSpawn, this.transform.position, Quaternion.identity);
	}

	public void SpawnFlappy() 
	{
		EZ_PoolManager.Spawn(flappySpawn, this.transform.position, Quaternion.identity);
	}

	public void SpawnFlappyUpgrade() 
	{
		EZ_PoolManager.Spawn(flappyUpgrade, this.transform.position, Quaternion.identity);
	}


	public void SpawnNormalObjs() {
		
		// Integer Random.Range excludes its upper bound, so with 4 entries the index runs from 0
		// to 3 with equal odds. An empty array gives index 0 and throws an
		// IndexOutOfRangeException.
		EZ_PoolManager.Spawn(objNormal[Random.Range(0, objNormal.GetLength(0))], this.transform.position, Quaternion.identity);

	}

	public void SpawnBoardObjs() {
		
		EZ_PoolManager.Spawn(objBoard[Random.Range(0, objBoard.GetLength(0))], this.transform.position, Quaternion.identity);

	}

	public void SpawnFlappyObjs() {

		EZ_PoolManager.Spawn(objFlappy[Random.Range(0, objFlappy.GetLength(0))], this.transform.position, Quaternion.identity);

	}




}
