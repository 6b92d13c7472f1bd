/*
 * Moves the boss up and down in its powered-up phase and picks an attack from the player's
 * vertical distance. The body of FixedUpdate runs only when gameState and bossPowerUpFlag are both
 * true and the boss is not in its damage window. The boss patrols between downPos and upPos until
 * t reaches time, then measures its distance to the player once and stores an attack code of 1 to
 * 5. When the sabAnimFlag component on "EnemyAnime" raises allAttackResetFlag, the timer and flags
 * are cleared for the next attack. While thrustFlag is set, the boss closes in on the player's
 * height and, once aligned, queues ThrustAttack.
 */
using System;
using UnityEngine;
public class enemy09_move : MonoBehaviour
{
	public void Start()
	{
		this.playerObj = GameObject.Find("Player_left");
		this.animObj = GameObject.Find("EnemyAnime");
		this.anim = this.animObj.GetComponent<Animator>();
		this.sabAnimFlag = this.animObj.GetComponent<sabAnimFlag>();
	}

	private void FixedUpdate()
	{
		if ((!Gamemanager.instance.gameState || Gamemanager.instance.bossPowerUpFlag) && (Gamemanager.instance.gameState && Gamemanager.instance.bossPowerUpFlag))
		{
			// Speeds up as boss life drops. With a maximum life of 100, life 15 uses speedPow[1],
			// life 8 uses speedPow[2] and life 3 uses speedPow[3]. Above 20, spPow keeps its last
			// value, which starts at 1.
			if (Gamemanager.instance.bossLife > Gamemanager.instance.maxBossLife[Gamemanager.instance.stageCount] * 0.1f && Gamemanager.instance.bossLife <= Gamemanager.instance.maxBossLife[Gamemanager.instance.stageCount] * 0.2f)
			{
				this.spPow = this.speedPow[1];
			}
			else if (Gamemanager.instance.bossLife > Gamemanager.instance.maxBossLife[Gamemanager.instance.stageCount] * 0.05f && Gamemanager.instance.bossLife <= Gamemanager.instance.maxBossLife[Gamemanager.instance.stageCount] * 0.1f)
			{
				this.spPow = this.speedPow[2];
			}
			else if (Gamemanager.instance.bossLife <= Gamemanager.instance.maxBossLife[Gamemanager.instance.stageCount] * 0.05f)
			{
				this.spPow = this.speedPow[3];
			}
			if (!Gamemanager.instance.bossDamageFlag)
			{
				if (!this.sabAnimFlag.allAttackResetFlag)
				{
					if (this.time >= this.t)
					{
						this.t += Time.deltaTime;
						this.pos = base.transform.position;
						// The step is per physics tick and is not scaled by time. With speed 0.02,
						// powSpeed 2 and spPow 1, the boss moves 0.04 per step. The direction
						// flips once upPos or downPos is reached, but this step still gets
						// applied.
						this.pos.y += (float)this.direction * this.speed * this.powSpeed * this.spPow;
						if (this.pos.y >= this.upPos)
						{
							this.direction = -1;
						}
						if (this.pos.y <= this.downPos)
						{
							this.direction = 1;
						}
						base.transform.position = this.pos;
					}
					else
					{
						this.posFlag = true;
					}
					// posFlag2 lets the distance be measured only once per attack, at the moment
					// the patrol stops.
					if (this.posFlag && !this.posFlag2)
					{
						this.yPos = base.transform.position.y;
						this.playerPos.y = this.playerObj.transform.position.y;
						this.distance = Mathf.Abs(this.yPos - this.playerPos.y);
						this.posFlag2 = true;
					}
					if (this.posFlag2 && !this.posFlag3)
					{
						// The attack code is chosen from the bands of the measured distance. For
						// example, with forwardAttack 0.5 and nearAttack 1, a distance of 0.7
						// gives code 2.
						if (0f <= this.distance && this.distance < this.forwardAttack)
						{
							this.attackFlag = 1;
						}
						else if (this.forwardAttack <= this.distance && this.distance < this.nearAttack)
						{
							this.attackFlag = 2;
						}
						else if (this.nearAttack <= this.distance && this.distance < this.midAttack)
						{
							this.attackFlag = 3;
						}
						else if (this.midAttack <= this.distance && this.distance < this.farAttack)
						{
							this.attackFlag = 4;
						}
						else if (this.farAttack <= this.distance)
						{
							this.attackFlag = 5;
						}
						this.posFlag3 = true;
					}
				}
				else if (this.sabAnimFlag.allAttackResetFlag)
				{
					this.t = 0f;
					this.posFlag3 = false;
					this.posFlag2 = false;
					this.posFlag = false;
					this.anim.SetBool("ThrustFlag", false);
					this.attackFlag = 0;
					// Starting t at a random value in [0, marTime) shortens the next patrol by
					// that much, so attacks come at varying intervals.
					this.t += UnityEngine.Random.Range(0f, this.marTime);
				}
				if (this.sabAnimFlag.thrustFlag)
				{
					// The aligned height is the player's y minus thUnder, which is 0.35 above the
					// player with the default −0.35. The boss counts as aligned within ±thrustArea
					// of that height.
					if (base.transform.position.y <= this.playerObj.transform.position.y - this.thUnder + this.thrustArea && base.transform.position.y >= this.playerObj.transform.position.y - this.thUnder - this.thrustArea)
					{
						this.armFlag = true;
					}
					else if (!this.armFlag)
					{
						this.pos = base.transform.position;
						this.pos.y += (float)this.direction * this.speed * this.thrustSpeed * this.spPow;
						// The direction points toward the aligned y (the player's y minus thUnder), so
						// the boss closes in at thrustSpeed times the normal speed.
						if (this.pos.y >= this.playerObj.transform.position.y - this.thUnder)
						{
							this.direction = -1;
						}
						if (this.pos.y <= this.playerObj.transform.position.y - this.thUnder)
						{
							this.direction = 1;
						}
						base.transform.position = this.pos;
					}
					if (this.armFlag)
					{
						// armFlag is cleared right away and a later step that is still aligned
						// sets it again, so ThrustAttack is queued only when none is pending.
						if (!base.IsInvoking("ThrustAttack"))
						{
							base.Invoke("ThrustAttack", this.ThrustAttackTime);
						}
						this.armFlag = false;
					}
				}
			}
		}
	}

	public void ThrustAttack()
	{
		// ThrustAttack sets the animator's ThrustFlag and clears thrustFlag, so the approach and
		// alignment checks stop until thrustFlag is raised again.
		this.anim.SetBool("ThrustFlag", true);
		this.sabAnimFlag.thrustFlag = false;
	}

	private int direction = 1;

	private Vector3 pos;

	[Header("敵の移動速度(※0以上)")]
	public float speed;

	[Header("敵の移動上限位置")]
	public float upPos;

	[Header("敵の移動下限位置")]
	public float downPos;

	[Header("パワーアップ後の移動速度(※倍率)")]
	public float powSpeed = 2f;

	[SerializeField]
	private GameObject thrustObj;

	[Header("突き構え時の移動速度(※倍率)")]
	[SerializeField]
	private float thrustSpeed = 0.1f;

	[SerializeField]
	private float t;

	[Header("PowerUP後の攻撃間隔")]
	[SerializeField]
	private float time;

	[Header("PowerUP後の攻撃間隔マージン")]
	[SerializeField]
	private float marTime;

	private float spPow = 1f;

	private GameObject playerObj;

	private Vector3 playerPos;

	[Header("攻撃判定：正面の範囲")]
	[SerializeField]
	private float forwardAttack;

	[Header("攻撃判定：近距離の範囲")]
	[SerializeField]
	private float nearAttack;

	[Header("攻撃判定：中距離の範囲")]
	[SerializeField]
	private float midAttack;

	[Header("攻撃判定：遠距離の範囲")]
	[SerializeField]
	private float farAttack;

	private float yPos;

	private float distance;

	public bool posFlag;

	[SerializeField]
	private bool posFlag2;

	[SerializeField]
	private bool posFlag3;

	[Header("突き判定のplayerから±の範囲")]
	[SerializeField]
	private float thrustArea = 0.05f;

	[Header("playerの当たり判定のy軸ずらし距離")]
	[SerializeField]
	private float thUnder = -0.35f;

	[SerializeField]
	private bool armFlag;

	[Header("パワーアップ後のスピード係数(4つ)")]
	[SerializeField]
	private float[] speedPow;

	/// <summary>
	/// attackFlag holds 0 after a reset and 1 to 5 after the distance check, from the nearest band
	/// to the farthest.
	/// </summary>
	public int attackFlag;

	[Header("突き構え→突きへの遷移時間")]
	[SerializeField]
	private float thrustWait;

	[Header("判定から突くまでの猶予時間")]
	[SerializeField]
	private float ThrustAttackTime;

	private GameObject animObj;

	private Animator anim;

	private sabAnimFlag sabAnimFlag;
}
