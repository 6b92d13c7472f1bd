/*
 * Handles hits on the boss. A collision with an object tagged "Bullet" subtracts the shared bullet
 * damage from the Gamemanager boss life, tints the sprite, plays a sound and makes the boss
 * invulnerable until DelayMethod runs boss_D_time seconds later. A hit during that window plays a
 * no-damage sound and spawns a short-lived particle instead. FixedUpdate clamps the boss life at
 * 0, returns the tint to white, and passes the hit on to the animator's "Shoot" bool.
 */
using System;
using UnityEngine;
public class enemy09_damage : MonoBehaviour
{
	public void Start()
	{
		this.damageAudio = base.GetComponent<AudioSource>();
		this.damageEffeObj = GameObject.Find("Enemy");
		this.damageEffeScr = this.damageEffeObj.GetComponent<EneDamageEffect>();
		this.damageFlashObj = GameObject.Find("Enemy");
		this.damageFlashScr = this.damageFlashObj.GetComponent<flashColor>();
		this.damageColor = GameObject.Find("EnemyAnime");
		this.enemySprite = this.damageColor.GetComponent<SpriteRenderer>();
		this.anim = this.damageColor.GetComponent<Animator>();
	}

	private void FixedUpdate()
	{
		if (Gamemanager.instance.bossLife <= 0)
		{
			Gamemanager.instance.bossLife = 0;
		}
		// tColor keeps running all the time and EnemyDamage zeroes it on each hit. So the tint
		// lasts t seconds after a hit, and white is also reapplied every t seconds otherwise.
		this.tColor += Time.deltaTime;
		if (this.tColor > this.t)
		{
			this.enemySprite.color = Color.white;
			this.tColor = 0f;
		}
		// The hit is handed on to the animator one physics step later, through sabDamageFlag.
		if (this.sabDamageFlag)
		{
			this.anim.SetBool("Shoot", true);
			this.sabDamageFlag = false;
		}
	}

	public void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "Bullet")
		{
			this.EnemyDamage();
			this.sabDamageFlag = true;
		}
	}

	public void EnemyDamage()
	{
		// Damage lands only when the boss is not invulnerable and the player still has life. When
		// the player has no life and the boss is not invulnerable, nothing happens at all.
		if (!Gamemanager.instance.bossDamageFlag && Gamemanager.instance.playerLifePoint > 0)
		{
			if (!Gamemanager.instance.bossPowerUpFlag)
			{
				this.damageEffeScr.EnemyDamageEffe();
			}
			else
			{
				this.damageEffeScr.Enemy09DamageEffe();
			}
			this.enemySprite.color = new Color32(this.red, this.green, this.blue, this.alpha);
			this.damageAudio.PlayOneShot(this.damageClip);
			Gamemanager.instance.bossLife -= Gamemanager.instance.bulletDamage;
			Gamemanager.instance.bossDamageFlag = true;
			if (Gamemanager.instance.gameState)
			{
				Gamemanager.instance.playerScore += Gamemanager.instance.playerDamPoint;
			}
			// bossDamageFlag stays true until DelayMethod clears it, so every hit in between falls
			// through to the no-damage branch.
			base.Invoke("DelayMethod", Gamemanager.instance.boss_D_time);
			this.tColor = 0f;
			return;
		}
		if (Gamemanager.instance.bossDamageFlag)
		{
			float pitch = this.damageAudio.pitch;
			this.damageAudio.pitch = 1.1f;
			this.damageAudio.PlayOneShot(this.NoDamageClip);
			this.damageAudio.pitch = pitch;
			// Each no-damage hit creates a new particle instance at the boss position and destroys
			// it after colTime seconds.
			ParticleSystem particleSystem = UnityEngine.Object.Instantiate<ParticleSystem>(this.NoDamageParticle);
			particleSystem.transform.position = base.transform.position;
			particleSystem.Play();
			UnityEngine.Object.Destroy(particleSystem.gameObject, Gamemanager.instance.colTime);
		}
	}

	public void DelayMethod()
	{
		// Along with lifting invulnerability, this resets the shared lifeBarTime timer.
		Gamemanager.instance.lifeBarTime = 0f;
		Gamemanager.instance.bossDamageFlag = false;
	}

	public GameObject damageEffeObj;

	public EneDamageEffect damageEffeScr;

	public GameObject damageFlashObj;

	public flashColor damageFlashScr;

	[Header("ダメージフラッシュ")]
	[SerializeField]
	private GameObject damageColor;

	[SerializeField]
	private SpriteRenderer enemySprite;

	private Animator anim;

	[Header("ダメージ時の色")]
	[SerializeField]
	private byte red;

	[SerializeField]
	private byte green;

	[SerializeField]
	private byte blue;

	[SerializeField]
	private byte alpha;

	[Header("ダメージ時の色が戻るまでの時間")]
	[SerializeField]
	private float t;

	private AudioSource damageAudio;

	[Header("ダメージ音")]
	[SerializeField]
	private AudioClip damageClip;

	[Header("ノーダメージ音")]
	[SerializeField]
	private AudioClip NoDamageClip;

	[Header("ノーダメージ時のパーティクル")]
	[SerializeField]
	private ParticleSystem NoDamageParticle;

	public bool sabDamageFlag;

	private float tColor;
}
