/*
 * Places pooled prefab instances into the scene through EZ_PoolManager.Spawn, always at this
 * object's world position with no rotation. Every public method is parameterless and void and
 * handles one prefab field, the shape Unity accepts for animation events and inspector-bound
 * UnityEvent calls. The only state is the set of prefab Transforms assigned in the inspector, and
 * nothing spawned is tracked here. The position is read when a method is called, so moving this
 * object between calls changes where each spawn lands.
 */
using UnityEngine;
using EZ_Pooling;

public class SpawnObjects: MonoBehaviour
{
	
	/// <summary>
	/// Prefab for FlappyTeleportSpawn. Each prefab field is read only by the spawn method with the
	/// matching name, and nothing here checks it for null before passing it to the pool.
	/// </summary>
	public Transform FlappyTeleport;
	
	public Transform DoubleJump;
	
	//Speed Boosts
	public Transform SpeedBoost01;
	/// <summary>
	/// The four boost variants each have their own field and method rather than sharing an array,
	/// so a fifth boost needs both a new field and a new method.
	/// </summary>
	public Transform SpeedBoost02;
	public Transform SpeedBoost03;
	public Transform SpeedBoost04;
	
	/// <summary>
	/// Keys and the level end are spawned the same way as obstacles, at the spawner's current
	/// position.
	/// </summary>
	public Transform SecretDemonKey;
	public Transform SecretKey;
	public Transform EndLevel;

	/// <summary>
	/// One prefab per vehicle. NormalVehicleSpawn, BoardVehicleSpawn, FlappyVehicleSpawn and
	/// SpaceshipVehicleSpawn each spawn the field that shares their prefix.
	/// </summary>
	public Transform NormalVehicle;
	public Transform BoardVehicle;
	public Transform FlappyVehicle;
	public Transform SpaceshipVehicle;

	//Normal
	public Transform NormalSpawnTrans01;
	/// <summary>
	/// The two-digit suffix pairs each slot with its method. For example, NormalSpawnTrans07 is
	/// spawned only by NormalSpawn07, and the slots run 01 to 15.
	/// </summary>
	public Transform NormalSpawnTrans02;
	public Transform NormalSpawnTrans03;
	public Transform NormalSpawnTrans04;
	public Transform NormalSpawnTrans05;
	public Transform NormalSpawnTrans06;
	public Transform NormalSpawnTrans07;
	public Transform NormalSpawnTrans08;
	public Transform NormalSpawnTrans09;
	public Transform NormalSpawnTrans10;
	public Transform NormalSpawnTrans11;
	public Transform NormalSpawnTrans12;
	public Transform NormalSpawnTrans13;
	public Transform NormalSpawnTrans14;
	public Transform NormalSpawnTrans15;

	//Board
	public Transform BoardSpawnTrans01;
	/// <summary>
	/// Board slots pair the same way, BoardSpawnTrans01 to 15 with BoardSpawn01 to 15.
	/// </summary>
	public Transform BoardSpawnTrans02;
	public Transform BoardSpawnTrans03;
	public Transform BoardSpawnTrans04;
	public Transform BoardSpawnTrans05;
	public Transform BoardSpawnTrans06;
	public Transform BoardSpawnTrans07;
	public Transform BoardSpawnTrans08;
	public Transform BoardSpawnTrans09;
	public Transform BoardSpawnTrans10;
	public Transform BoardSpawnTrans11;
	public Transform BoardSpawnTrans12;
	public Transform BoardSpawnTrans13;
	public Transform BoardSpawnTrans14;
	public Transform BoardSpawnTrans15;

	//Flappy
	public Transform FlappySpawnTrans01;
	/// <summary>
	/// Flappy slots pair likewise with FlappySpawn01 to FlappySpawn15.
	/// </summary>
	public Transform FlappySpawnTrans02;
	public Transform FlappySpawnTrans03;
	public Transform FlappySpawnTrans04;
	public Transform FlappySpawnTrans05;
	public Transform FlappySpawnTrans06;
	public Transform FlappySpawnTrans07;
	public Transform FlappySpawnTrans08;
	public Transform FlappySpawnTrans09;
	public Transform FlappySpawnTrans10;
	public Transform FlappySpawnTrans11;
	public Transform FlappySpawnTrans12;
	public Transform FlappySpawnTrans13;
	public Transform FlappySpawnTrans14;
	public Transform FlappySpawnTrans15;

	//Wave
	public Transform WaveSpawnTrans01;
	/// <summary>
	/// The Wave group has four slots instead of fifteen, matching WaveSpawn01 to WaveSpawn04 only.
	/// </summary>
	public Transform WaveSpawnTrans02;
	public Transform WaveSpawnTrans03;
	public Transform WaveSpawnTrans04;


	/// <summary>
	/// Spawns at transform.position, this object's world position at call time. Quaternion.identity
	/// means the instance does not take on the spawner's own rotation.
	/// </summary>
	public void SecretDemonKeySpawn () 
	{
		EZ_PoolManager.Spawn (SecretDemonKey, transform.position, Quaternion.identity);
	}

	public void SecretKeySpawn () 
	{
		// Same rule as above: the key appears where the spawner is now, not where it was when the
		// scene loaded.
		EZ_PoolManager.Spawn (SecretKey, transform.position, Quaternion.identity);
	}

	public void EndLevelSpawn () 
	{
		// The level end is placed the same way, so its position depends on when the call is made.
		EZ_PoolManager.Spawn (EndLevel, transform.position, Quaternion.identity);
	}

	//Vehicle Spawns
	public void NormalVehicleSpawn () 
	{
		// Nothing here removes a previously spawned vehicle before placing a new one.
		EZ_PoolManager.Spawn (NormalVehicle, transform.position, Quaternion.identity);
	}

	public void BoardVehicleSpawn () 
	{
		EZ_PoolManager.Spawn (BoardVehicle, transform.position, Quaternion.identity);
	}

	public void FlappyVehicleSpawn () 
	{
		EZ_PoolManager.Spawn (FlappyVehicle, transform.position, Quaternion.identity);
	}

	public void SpaceshipVehicleSpawn () 
	{
		// The spaceship vehicle has no numbered spawn group of its own in this class.
		EZ_PoolManager.Spawn (SpaceshipVehicle, transform.position, Quaternion.identity);
	}

	//Double Jump
	public void DoubleJumpSpawn () 
	{
		// Double jump and flappy teleport are single prefabs with no numbered variants.
		EZ_PoolManager.Spawn (DoubleJump, transform.position, Quaternion.identity);
	}

	//Flappy Powers
	public void FlappyTeleportSpawn () 
	{
		EZ_PoolManager.Spawn (FlappyTeleport, transform.position, Quaternion.identity);
	}

	//Speed Boosts
	public void SpeedBoost01Spawn () 
	{
		// SpeedBoost01Spawn through SpeedBoost04Spawn differ only in the prefab field they pass.
		EZ_PoolManager.Spawn (SpeedBoost01, transform.position, Quaternion.identity);
	}

	public void SpeedBoost02Spawn () 
	{
		EZ_PoolManager.Spawn (SpeedBoost02, transform.position, Quaternion.identity);
	}

	public void SpeedBoost03Spawn () 
	{
		EZ_PoolManager.Spawn (SpeedBoost03, transform.position, Quaternion.identity);
	}

	public void SpeedBoost04Spawn () 
	{
		EZ_PoolManager.Spawn (SpeedBoost04, transform.position, Quaternion.identity);
	}

	//Normal Spawns
	public void NormalSpawn01 () 
	{
		// The fifteen Normal methods differ only in which slot they pass. The caller, not this
		// class, decides the order and timing of what appears.
		EZ_PoolManager.Spawn (NormalSpawnTrans01, transform.position, Quaternion.identity);
	}

	public void NormalSpawn02 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans02, transform.position, Quaternion.identity);
	}

	public void NormalSpawn03 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans03, transform.position, Quaternion.identity);
	}

	public void NormalSpawn04 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans04, transform.position, Quaternion.identity);
	}

	public void NormalSpawn05 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans05, transform.position, Quaternion.identity);
	}

	public void NormalSpawn06 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans06, transform.position, Quaternion.identity);
	}

	public void NormalSpawn07 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans07, transform.position, Quaternion.identity);
	}

	public void NormalSpawn08 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans08, transform.position, Quaternion.identity);
	}

	public void NormalSpawn09 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans09, transform.position, Quaternion.identity);
	}

	public void NormalSpawn10 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans10, transform.position, Quaternion.identity);
	}

	public void NormalSpawn11 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans11, transform.position, Quaternion.identity);
	}

	public void NormalSpawn12 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans12, transform.position, Quaternion.identity);
	}

	public void NormalSpawn13 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans13, transform.position, Quaternion.identity);
	}

	public void NormalSpawn14 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans14, transform.position, Quaternion.identity);
	}

	public void NormalSpawn15 () 
	{
		EZ_PoolManager.Spawn (NormalSpawnTrans15, transform.position, Quaternion.identity);
	}

	//Board Spawns

	public void BoardSpawn01 () 
	{
		// Board methods mirror the Normal ones, slot for slot.
		EZ_PoolManager.Spawn (BoardSpawnTrans01, transform.position, Quaternion.identity);
	}

	public void BoardSpawn02 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans02, transform.position, Quaternion.identity);
	}

	public void BoardSpawn03 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans03, transform.position, Quaternion.identity);
	}

	public void BoardSpawn04 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans04, transform.position, Quaternion.identity);
	}

	public void BoardSpawn05 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans05, transform.position, Quaternion.identity);
	}

	public void BoardSpawn06 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans06, transform.position, Quaternion.identity);
	}

	public void BoardSpawn07 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans07, transform.position, Quaternion.identity);
	}

	public void BoardSpawn08 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans08, transform.position, Quaternion.identity);
	}

	public void BoardSpawn09 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans09, transform.position, Quaternion.identity);
	}

	public void BoardSpawn10 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans10, transform.position, Quaternion.identity);
	}

	public void BoardSpawn11 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans11, transform.position, Quaternion.identity);
	}

	public void BoardSpawn12 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans12, transform.position, Quaternion.identity);
	}

	public void BoardSpawn13 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans13, transform.position, Quaternion.identity);
	}

	public void BoardSpawn14 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans14, transform.position, Quaternion.identity);
	}

	public void BoardSpawn15 () 
	{
		EZ_PoolManager.Spawn (BoardSpawnTrans15, transform.position, Quaternion.identity);
	}

	//Flappy Spawns

	public void FlappySpawn01 () 
	{
		// Flappy methods mirror them as well, each passing its own numbered slot.
		EZ_PoolManager.Spawn (FlappySpawnTrans01, transform.position, Quaternion.identity);
	}

	public void FlappySpawn02 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans02, transform.position, Quaternion.identity);
	}

	public void FlappySpawn03 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans03, transform.position, Quaternion.identity);
	}

	public void FlappySpawn04 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans04, transform.position, Quaternion.identity);
	}

	public void FlappySpawn05 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans05, transform.position, Quaternion.identity);
	}

	public void FlappySpawn06 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans06, transform.position, Quaternion.identity);
	}

	public void FlappySpawn07 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans07, transform.position, Quaternion.identity);
	}

	public void FlappySpawn08 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans08, transform.position, Quaternion.identity);
	}

	public void FlappySpawn09 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans09, transform.position, Quaternion.identity);
	}

	public void FlappySpawn10 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans10, transform.position, Quaternion.identity);
	}

	public void FlappySpawn11 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans11, transform.position, Quaternion.identity);
	}

	public void FlappySpawn12 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans12, transform.position, Quaternion.identity);
	}

	public void FlappySpawn13 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans13, transform.position, Quaternion.identity);
	}

	public void FlappySpawn14 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans14, transform.position, Quaternion.identity);
	}

	public void FlappySpawn15 () 
	{
		EZ_PoolManager.Spawn (FlappySpawnTrans15, transform.position, Quaternion.identity);
	}

	//Wave Spawns
	public void WaveSpawn01 () 
	{
		// WaveSpawn04 is the last spawn method, and there is no fifth wave slot.
		EZ_PoolManager.Spawn (WaveSpawnTrans01, transform.position, Quaternion.identity);
	}

	public void WaveSpawn02 () 
	{
		EZ_PoolManager.Spawn (WaveSpawnTrans02, transform.position, Quaternion.identity);
	}

	public void WaveSpawn03 () 
	{
		EZ_PoolManager.Spawn (WaveSpawnTrans03, transform.position, Quaternion.identity);
	}

	public void WaveSpawn04 () 
	{
		EZ_PoolManager.Spawn (WaveSpawnTrans04, transform.position, Quaternion.identity);
	}
}
