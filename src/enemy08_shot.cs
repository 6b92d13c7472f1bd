/*
 * Runs one attack cycle of candy bullets, driven by the flags of the enemy08_move component on the
 * "Enemy" object. When that mover sets stopFlag, PaternSet shuffles three layout codes.
 * FixedUpdate then schedules one CandySet method per step, each one second after the last, and
 * which one depends on whether topMove, midMove or underMove is set. Each CandySet activates,
 * hides and tilts the numbered bullets. After attackTime the shot sound plays and attackFlag is
 * raised. CheckBullet then waits until the bullets are inactive, and FlagReset clears this
 * script's flags and the mover's so the next stop starts a new cycle.
 */
using System;
using UnityEngine;
public class enemy08_shot : MonoBehaviour
{
	private void Awake()
	{
		// Slot 0 of the array stays null, because MonaCandy and every loop over the bullets start
		// at index 1. Awake runs before any Start, so the array is filled before FixedUpdate reads
		// it.
		monaBullet = new GameObject[candyNum];
		MonaCandy();
	}

	private void Start()
	{
		// Start finds the "Enemy" object and caches its enemy08_move, whose stopFlag and move
		// flags drive every phase of FixedUpdate and are cleared again in FlagReset.
		enemy08Obj = GameObject.Find("Enemy");
		enemy08Scr = enemy08Obj.GetComponent<enemy08_move>();
	}

	private void FixedUpdate()
	{
		// Starts a cycle only once per stop: setFlag stays true until FlagReset, so PaternSet does
		// not reshuffle while the layouts are still being placed.
		if (enemy08Scr.stopFlag && !this.setFlag)
		{
			this.PaternSet();
			this.setFlag = true;
			this.i = 0;
		}
		if (this.setFlag && !this.putFlag)
		{
			// Each FixedUpdate schedules a single layout and advances i. With waitTime 1, the
			// layouts for i = 0, 1 and 2 run 1, 2 and 3 seconds after they are scheduled, so each
			// one replaces the bullets placed before it.
			if (enemy08Scr.topMove && this.i < 3)
			{
				if (this.layoutOrder[this.i] == 0)
				{
					base.Invoke("CandySet01", this.waitTime + (float)this.i);
				}
				else if (this.layoutOrder[this.i] == 1)
				{
					base.Invoke("CandySet02", this.waitTime + (float)this.i);
				}
				else if (this.layoutOrder[this.i] == 2)
				{
					base.Invoke("CandySet04", this.waitTime + (float)this.i);
				}
				this.i++;
			}
			else if (enemy08Scr.midMove && this.i < 3)
			{
				if (this.layoutOrder[this.i] == 0)
				{
					base.Invoke("CandySet01", this.waitTime + (float)this.i);
				}
				else if (this.layoutOrder[this.i] == 1)
				{
					base.Invoke("CandySet03", this.waitTime + (float)this.i);
				}
				else if (this.layoutOrder[this.i] == 2)
				{
					base.Invoke("CandySet05", this.waitTime + (float)this.i);
				}
				this.i++;
			}
			else if (enemy08Scr.underMove && this.i < 3)
			{
				if (this.layoutOrder[this.i] == 0)
				{
					// posFlag is raised only when layout code 0 comes last under underMove. In
					// that case CandySet02 runs as the final layout and shifts bullets 2, 8 and 9.
					if (this.i == 2)
					{
						this.posFlag = true;
					}
					base.Invoke("CandySet02", this.waitTime + (float)this.i);
				}
				else if (this.layoutOrder[this.i] == 1)
				{
					base.Invoke("CandySet03", this.waitTime + (float)this.i);
				}
				else if (this.layoutOrder[this.i] == 2)
				{
					base.Invoke("CandySet04", this.waitTime + (float)this.i);
				}
				this.i++;
			}
			else
			{
				// Reached when i hits 3 or when none of the three move flags is set. Either way,
				// scheduling stops and the shot countdown begins.
				this.putFlag = true;
			}
		}
		if (this.putFlag && !this.attackFlag)
		{
			// t starts counting when putFlag is set, not when the last layout appears. With
			// waitTime 1 and attackTime 3, the third layout and the shot land at about the same
			// moment.
			this.t += Time.deltaTime;
			if (!this.delayFlag)
			{
				this.audioSurce.pitch = this.shotPitch;
				// delayFlag makes sure the charge sound is scheduled only once per cycle, and
				// DelayAudio plays it delayTime seconds later.
				base.Invoke("DelayAudio", this.delayTime);
				this.delayFlag = true;
			}
			// Once attackTime passes, the shot sound plays, attackFlag is raised and t returns to
			// 0 for the next cycle.
			if (this.t >= this.attackTime)
			{
				this.audioSurce.PlayOneShot(this.shotClip, 0.8f);
				this.audioSurce.pitch = this.shotPitch;
				this.attackFlag = true;
				this.t = 0f;
			}
		}
		if (this.attackFlag)
		{
			// CheckBullet runs on every step while attackFlag is true. Clearing delayFlag and
			// clipCount here lets the next cycle schedule its charge sound again and restart the
			// count of placement sounds.
			this.CheckBullet();
			this.delayFlag = false;
			this.clipCount = 0;
		}
	}

	public void MonaCandy()
	{
		for (int i = 1; i < this.candyNum; i++)
		{
			// Finds the bullets by scene name, so index i must match an object named "monaBullet
			// (i)". A missing name leaves a null slot that later loops would dereference.
			this.monaBullet[i] = GameObject.Find("monaBullet (" + i.ToString() + ")");
		}
	}

	public void CheckBullet()
	{
		for (int i = 1; i < this.candyNum; i++)
		{
			if (!this.monaBullet[i].activeSelf)
			{
				this.checkNum++;
			}
		}
		// The count covers indices 1 to candyNum − 1. With the default candyNum of 14, that is all
		// 13 bullets, so the cycle resets only when every one of them is inactive. checkNum is
		// zeroed after each check so counts do not pile up across steps.
		if (this.checkNum >= 13)
		{
			this.attackFlag = false;
			this.FlagReset();
		}
		this.checkNum = 0;
	}

	public void CandySet01()
	{
		// clipCount counts placements in the current cycle. The first two (0 and 1) use setPitch
		// at volume 0.8, while the third (2) uses set2Pitch at full volume. The other four
		// CandySet methods follow the same rule.
		if (this.clipCount == 2)
		{
			this.audioSurce.pitch = this.set2Pitch;
			this.audioSurce.PlayOneShot(this.setClip);
		}
		else
		{
			this.audioSurce.pitch = this.setPitch;
			this.audioSurce.PlayOneShot(this.setClip, 0.8f);
		}
		this.clipCount++;
		for (int i = 1; i < this.candyNum; i++)
		{
			// candyTransform has to be assigned before the branches, because OtherSet rotates
			// whatever transform this field holds at that moment.
			this.candyTransform = this.monaBullet[i].GetComponent<Transform>();
			if ((i == 1 || i == 2 || i == 3) | i == 4)
			{
				this.monaBullet[i].SetActive(true);
				this.candyTransform.rotation = Quaternion.Euler(0f, 0f, (float)this.bSlash);
			}
			else if (i == 7 || i == 8 || i == 9)
			{
				this.monaBullet[i].SetActive(true);
				this.candyTransform.rotation = Quaternion.Euler(0f, 0f, (float)this.slash);
			}
			else if (i == 5 || i == 6)
			{
				this.monaBullet[i].SetActive(false);
			}
			else if (i >= 10)
			{
				this.monaBullet[i].SetActive(true);
				this.OtherSet();
			}
		}
		// paternNum records which of the five layouts ran last, from 1 to 5, and parFlag marks
		// that a layout has been placed.
		this.paternNum = 1;
		this.parFlag = true;
	}

	public void CandySet02()
	{
		if (this.clipCount == 2)
		{
			this.audioSurce.pitch = this.set2Pitch;
			this.audioSurce.PlayOneShot(this.setClip);
		}
		else
		{
			this.audioSurce.pitch = this.setPitch;
			this.audioSurce.PlayOneShot(this.setClip, 0.8f);
		}
		this.clipCount++;
		for (int i = 1; i < this.candyNum; i++)
		{
			this.candyTransform = this.monaBullet[i].GetComponent<Transform>();
			if (i == 1 || i == 2 || i == 8 || i == 9)
			{
				this.monaBullet[i].SetActive(true);
				this.candyTransform.rotation = Quaternion.Euler(0f, 0f, (float)this.bSlash);
				if (this.posFlag)
				{
					if (i == 2)
					{
						// The shift only applies when posFlag is set. With deltaPos 0.23, bullet 2
						// moves to x −3.23, bullet 8 to (3.58, −0.22) and bullet 9 to x 3.12, each
						// keeping its own z.
						this.candyTransform.position = new Vector3(-3f - this.deltaPos, this.candyTransform.position.y, this.candyTransform.position.z);
					}
					if (i == 8)
					{
						this.candyTransform.position = new Vector3(3.35f + this.deltaPos, -0.45f + this.deltaPos, this.candyTransform.position.z);
					}
					if (i == 9)
					{
						this.candyTransform.position = new Vector3(3.35f - this.deltaPos, this.candyTransform.position.y, this.candyTransform.position.z);
					}
				}
			}
			else if (i == 4 || i == 6)
			{
				this.monaBullet[i].SetActive(true);
				this.candyTransform.rotation = Quaternion.Euler(0f, 0f, (float)this.slash);
			}
			else if (i == 3 || i == 5 || i == 7)
			{
				this.monaBullet[i].SetActive(false);
			}
			else if (i >= 10)
			{
				this.monaBullet[i].SetActive(true);
				this.OtherSet();
			}
		}
		this.paternNum = 2;
		this.parFlag = true;
	}

	public void CandySet03()
	{
		if (this.clipCount == 2)
		{
			this.audioSurce.pitch = this.set2Pitch;
			this.audioSurce.PlayOneShot(this.setClip);
		}
		else
		{
			this.audioSurce.pitch = this.setPitch;
			this.audioSurce.PlayOneShot(this.setClip, 0.8f);
		}
		this.clipCount++;
		for (int i = 1; i < this.candyNum; i++)
		{
			this.candyTransform = this.monaBullet[i].GetComponent<Transform>();
			if (i == 7 || i == 8 || i == 9)
			{
				this.monaBullet[i].SetActive(true);
				this.candyTransform.rotation = Quaternion.Euler(0f, 0f, (float)this.bSlash);
			}
			else if ((i == 1 || i == 2 || i == 5) | i == 6)
			{
				this.monaBullet[i].SetActive(true);
				this.candyTransform.rotation = Quaternion.Euler(0f, 0f, (float)this.slash);
			}
			else if (i == 3 || i == 4)
			{
				this.monaBullet[i].SetActive(false);
			}
			else if (i >= 10)
			{
				this.monaBullet[i].SetActive(true);
				this.OtherSet();
				// Index 12 goes through the same activation and random tilt as the other high
				// indices, then is hidden again, so this layout shows only bullets 10, 11 and 13.
				// CandySet05 does the same.
				if (i == 12)
				{
					this.monaBullet[i].SetActive(false);
				}
			}
		}
		this.paternNum = 3;
		this.parFlag = true;
	}

	public void CandySet04()
	{
		if (this.clipCount == 2)
		{
			this.audioSurce.pitch = this.set2Pitch;
			this.audioSurce.PlayOneShot(this.setClip);
		}
		else
		{
			this.audioSurce.pitch = this.setPitch;
			this.audioSurce.PlayOneShot(this.setClip, 0.8f);
		}
		this.clipCount++;
		for (int i = 1; i < this.candyNum; i++)
		{
			this.candyTransform = this.monaBullet[i].GetComponent<Transform>();
			if (i == 8 || i == 9)
			{
				this.monaBullet[i].SetActive(true);
				this.candyTransform.rotation = Quaternion.Euler(0f, 0f, (float)this.bSlash);
			}
			else if (i == 1 || i == 3 || i == 6)
			{
				this.monaBullet[i].SetActive(true);
				this.candyTransform.rotation = Quaternion.Euler(0f, 0f, (float)this.slash);
			}
			else if ((i == 2 || i == 4 || i == 5) | i == 7)
			{
				this.monaBullet[i].SetActive(false);
			}
			else if (i >= 10)
			{
				this.monaBullet[i].SetActive(true);
				this.OtherSet();
			}
		}
		this.paternNum = 4;
		this.parFlag = true;
	}

	public void CandySet05()
	{
		if (this.clipCount == 2)
		{
			this.audioSurce.pitch = this.set2Pitch;
			this.audioSurce.PlayOneShot(this.setClip);
		}
		else
		{
			this.audioSurce.pitch = this.setPitch;
			this.audioSurce.PlayOneShot(this.setClip, 0.8f);
		}
		this.clipCount++;
		for (int i = 1; i < this.candyNum; i++)
		{
			this.candyTransform = this.monaBullet[i].GetComponent<Transform>();
			if (i == 1 || i == 6 || i == 7)
			{
				this.monaBullet[i].SetActive(true);
				this.candyTransform.rotation = Quaternion.Euler(0f, 0f, (float)this.bSlash);
			}
			else if ((i == 3 || i == 4 || i == 5) | i == 9)
			{
				this.monaBullet[i].SetActive(true);
				this.candyTransform.rotation = Quaternion.Euler(0f, 0f, (float)this.slash);
			}
			else if (i == 2 || i == 8)
			{
				this.monaBullet[i].SetActive(false);
			}
			else if (i >= 10)
			{
				this.monaBullet[i].SetActive(true);
				this.OtherSet();
				if (i == 12)
				{
					this.monaBullet[i].SetActive(false);
				}
			}
		}
		this.paternNum = 5;
		this.parFlag = true;
	}

	private void OtherSet()
	{
		// The integer Range excludes its maximum, so diagonal is 0 or 1 with equal chance.
		int diagonal = UnityEngine.Random.Range(0, 2);
		if (diagonal == 0)
		{
			this.candyTransform.rotation = Quaternion.Euler(0f, 0f, (float)this.bSlash);
			return;
		}
		if (diagonal == 1)
		{
			this.candyTransform.rotation = Quaternion.Euler(0f, 0f, (float)this.slash);
		}
	}

	private void PaternSet()
	{
		// Fills layoutOrder with a permutation of 0, 1 and 2. Any repeated value is redrawn until
		// all three differ, so each layout code is used exactly once per cycle.
		for (int i = 0; i < 3; i++)
		{
			this.layoutOrder[i] = UnityEngine.Random.Range(0, 3);
		}
		while (this.layoutOrder[0] == this.layoutOrder[1])
		{
			this.layoutOrder[1] = UnityEngine.Random.Range(0, 3);
		}
		while (this.layoutOrder[0] == this.layoutOrder[2])
		{
			this.layoutOrder[2] = UnityEngine.Random.Range(0, 3);
		}
		// After layoutOrder[2] changes, it is checked against layoutOrder[0] too; the loop exits only
		// when layoutOrder[2] differs from both.
		while (this.layoutOrder[1] == this.layoutOrder[2] || this.layoutOrder[0] == this.layoutOrder[2])
		{
			this.layoutOrder[2] = UnityEngine.Random.Range(0, 3);
		}
	}

	public void FlagReset()
	{
		// CheckBullet clears attackFlag before calling this method, so the guard passes on that
		// path and skips the reset if the method is called while an attack is still live.
		if (!this.attackFlag)
		{
			this.setFlag = false;
			this.putFlag = false;
			// Clearing stopFlag and the move flags on enemy08_move returns control to the mover. A
			// new cycle starts only when the mover sets stopFlag again.
			enemy08Scr.stopFlag = false;
			enemy08Scr.countFlag = false;
			enemy08Scr.topMove = false;
			enemy08Scr.midMove = false;
			enemy08Scr.underMove = false;
			this.posFlag = false;
		}
	}

	public void DelayAudio()
	{
		this.audioSurce.PlayOneShot(this.cargeClip, 0.3f);
	}

	private GameObject[] monaBullet;

	[Header("キャンディの数（原則１４）")]
	[SerializeField]
	private int candyNum = 14;

	private Transform candyTransform;

	/// <summary>
	/// slash and bSlash are the z rotations, in degrees, for the two diagonal tilts of the bullets:
	/// 45 and −45.
	/// </summary>
	private int slash = 45;

	private int bSlash = -45;

	private int suihei;

	private int suichok = 90;

	private GameObject enemy08Obj;

	private enemy08_move enemy08Scr;

	public bool setFlag;

	public bool putFlag;

	public bool parFlag;

	public int paternNum;

	public bool attackFlag;

	[Header("キャンディ出現待ち時間")]
	[SerializeField]
	private float waitTime = 1f;

	/// <summary>
	/// Holds the three shuffled layout codes, read in order as i goes from 0 to 2.
	/// </summary>
	private int[] layoutOrder = new int[3];

	/// <summary>
	/// i is the index of the next layout to schedule. It is reset to 0 whenever PaternSet runs.
	/// </summary>
	public int i;

	private float t;

	[Header("キャンディを発射するまでの時間")]
	[SerializeField]
	private float attackTime = 3f;

	private int checkNum;

	[Header("設置音")]
	[SerializeField]
	private AudioClip setClip;

	[Header("発射音")]
	[SerializeField]
	private AudioClip shotClip;

	[Header("チャージ音")]
	[SerializeField]
	private AudioClip cargeClip;

	[Header("音源")]
	[SerializeField]
	private AudioSource audioSurce;

	[Header("チャージ音源")]
	[SerializeField]
	private AudioSource audioSurce2;

	/// <summary>
	/// Chooses the pitch and volume of each placement sound, and is reset to 0 while the attack is
	/// live.
	/// </summary>
	private int clipCount;

	[SerializeField]
	private float delayTime = 10f;

	[SerializeField]
	private float setPitch = 0.75f;

	[SerializeField]
	private float set2Pitch = 1.25f;

	[SerializeField]
	private float shotPitch = 1.3f;

	/// <summary>
	/// This offset is added to or subtracted from the fixed positions in CandySet02 when posFlag is
	/// set.
	/// </summary>
	private float deltaPos = 0.23f;

	private bool posFlag;

	/// <summary>
	/// delayFlag stays true from the moment the charge sound is scheduled until the attack phase
	/// clears it.
	/// </summary>
	private bool delayFlag;
}
