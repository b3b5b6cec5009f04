/*
 * Moves one enemy rightward along a lane, lets the hook catch it, and respawns it at a lane start.
 * Start puts it on a random lane and does per-type setup. While GameMaster.gameOn is set, Update
 * runs the routine of each type flag that is set, then either drags a caught enemy with the hook
 * or checks the axe, the screen end and the god-mode kill. Catches, escapes and kills all end in
 * the resetHit pass, which scores, speeds up and relocates the enemy, or destroys it once
 * GameMaster.gameTime passes maxlevel. OnCollisionEnter starts a catch by setting gotHit, and most
 * routines pause for singingAnimation.songOn and are pushed back by StormIcon.storm.
 */
using UnityEngine;
using UnityEngine.UI;

public class HookEnemyScript : MonoBehaviour 
{
	//general
	private bool gotHit = false;
	/// <summary>
	/// Requests the respawn pass at the end of Update, which clears it. It is raised when a caught
	/// enemy's hook stops flying, on an escape past x 8, by the god-mode kill, or from outside.
	/// </summary>
	public bool resetHit = false;

	//custom
	public float speed;
	public int damage;
	/// <summary>
	/// Update destroys the enemy while GameMaster.gameTime is below minlevel. After a respawn it is
	/// destroyed once gameTime exceeds maxlevel.
	/// </summary>
	public int minlevel;
	public int maxlevel;
	/// <summary>
	/// Picks the index written to PlaySound.soundPlay on a hook hit. Values without a case,
	/// including 2 and 3, play nothing.
	/// </summary>
	public int whichSound;

	/// <summary>
	/// 1 marks the lead Arc, which always respawns on lane1. Any other value is a copy that sinks
	/// to one unit below its spawn point and is destroyed when hooked or reset.
	/// </summary>
	public int whichArc;
	
	/// <summary>
	/// All type routines share these timers and the shifting, storming and leaping flags, and each
	/// routine gives them its own meaning.
	/// </summary>
	private float phaseShiftTimer;
	/// <summary>
	/// Drives Tusk's and Rubick power 4's return. BlinkScript also waits while it is 2 or more.
	/// </summary>
	private float comeBackTimer;
	/// <summary>
	/// Used as the Blink interval, Kunkka's mark interval and the Rubick power 1 leap clock.
	/// </summary>
	private float blinkTimer;
	private GameObject hook;
	/// <summary>
	/// Latches the god-mode kill, so KillAll resets this enemy once instead of every frame.
	/// godIcon.resetKill clears it.
	/// </summary>
	private bool killed;
	/// <summary>
	/// While true, the first god-mode check skips the enemy. The type routines use it for hidden,
	/// untouchable or mid-move phases.
	/// </summary>
	private bool shifting;
	private bool blinking;
	private bool leaping;
	/// <summary>
	/// Wraith and Tide start with it. The first collision spends it instead of catching, and each
	/// respawn restores it.
	/// </summary>
	private bool extralife;
	private bool storming;
	public Sprite[] sprites;
	public Sprite[] sprites2;
	public float framesPerSecond;
	private SpriteRenderer spriteRenderer;
	public GameObject lightning;
	public GameObject snowBall;
	public GameObject ring;
	public GameObject orb;
	public GameObject blinkIn;
	public GameObject blinkOut;
	public GameObject XMarks;
	public GameObject relocate;
	public GameObject wisp2;
	public GameObject TP;
	/// <summary>
	/// Where Kunkka stood when it placed its mark. KunkkaScript snaps it back here.
	/// </summary>
	private Vector3 XPosition;
	/// <summary>
	/// Static, so every instance shares it. Kunkka clears it when placing a mark and sets it on
	/// respawn.
	/// </summary>
	public static bool destroyX;
	/// <summary>
	/// Counts Wisp's relocate effects. At 10 the Wisp appears, and 11 marks that step as done.
	/// </summary>
	private int relocates;

	public bool blink;

	public bool normal;
	public bool isTusk;
	public bool isPuck;
	public bool isSlark;
	public bool isMirana;
	public bool isDemon;
	public bool isKunkka;
	public bool isWisp;
	public bool isBH;
	public bool isChen;
	public bool isDruid;
	public bool isFurion;
	public bool isLanaya;
	public bool isMeepo;
	public bool isRubick;
	public bool isMorphling;
	public bool isVoid;
	public bool isSK;
	public bool isWraith;
	public bool isTide;
	public bool isArc;
	public bool isSlardar;
	public bool isStorm;
	public bool isWinter;

	public bool qopblinksound;
	public bool antiblinksound;
	public bool normalblinksound;

	public GameObject SideCreep;
	public DruidBearScript DBS;
	public GameObject meepo12;
	public GameObject meepo22;
	public GameObject meepoDeath;
	public GameObject wraithDeath;
	public GameObject leap;
	public GameObject childObject;
	public GameObject otherArc;
	Vector2 arcposition;

	/// <summary>
	/// Set only when this object's name matches one of the two Meepo clone names.
	/// </summary>
	private Meepo2 partner;
	/// <summary>
	/// Rubick's behaviour, drawn from 1 to 4 at Start and at each respawn.
	/// </summary>
	private int power;

	private void Start()
	{
		if(isWraith || isTide)
		{
			extralife = true;
		}
		if(isRubick)
		{
			// Integer Random.Range excludes its upper bound, so this gives 1 to 4 and the default
			// case is never taken. Only power 2 shows particles.
			switch (Random.Range(1,5))
			{
			case 1:
				GetComponent<ParticleSystem>().emissionRate = 0; power = 1;
				break;
			case 2:
				GetComponent<ParticleSystem>().emissionRate = 20; power = 2;
				break;
			case 3:
				power = 3; GetComponent<ParticleSystem>().emissionRate = 0;
				break;
			case 4:
				power = 4; GetComponent<ParticleSystem>().emissionRate = 0;
				break;
			default:
				break;
			}
		}
		if(isMeepo)
		{
			if(gameObject.name == "Meepo11(Clone)")
			{
				GameObject.Instantiate(meepo12, transform.position, transform.rotation);
				// The partner is found by its clone name and is told to reset whenever this Meepo is
				// hooked.
				partner = GameObject.Find("Meepo12(Clone)").GetComponent<Meepo2>();
			}
			if(gameObject.name == "Meepo21(Clone)")
			{
				GameObject.Instantiate(meepo22, transform.position, transform.rotation);
				partner = GameObject.Find("Meepo22(Clone)").GetComponent<Meepo2>();
			}
		}
		if(isChen)
		{
			GameObject.Instantiate(SideCreep, transform.position, transform.rotation);
		}
		if(isDruid)
		{
			GameObject.Instantiate(SideCreep, transform.position, transform.rotation);
		}
		if(isSK)
		{
			GetComponent<ParticleSystem>().enableEmission = false;
		}
		// Fetched before the tint below and before any routine sets sprites. Level 2 greys the
		// sprite to 0.7.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (GameMaster.level == 2) 
		{
			spriteRenderer.color = new Color (0.7f,0.7f,0.7f,1f);
		}

		// Captured before the lane switch moves the object. A non-lead Arc can then return to
		// where it was created, and ArcScript limits its sinking against this point.
		arcposition = transform.position;
		// Found by name. While caught, Update copies this object's position every frame.
		hook = GameObject.Find ("hook"); 
		// Lanes 1 to 4 are equally likely. Later blocks can override the choice.
		switch (Random.Range(1,5))
		{
		case 1:
			transform.position = GameMaster.lane1;
			break;
		case 2:
			transform.position = GameMaster.lane2;
			break;
		case 3:
			transform.position = GameMaster.lane3;
			break;
		case 4:
			transform.position = GameMaster.lane4;
			break;
		default:
			break;
		}
		// Chen, Druid and Meepo re-pick between lane1 and lane2 only.
		if(isChen || isDruid || isMeepo)
		{
			switch (Random.Range(1,3))
			{
			case 1:
				transform.position = GameMaster.lane1;
				break;
			case 2:
				transform.position = GameMaster.lane2;
				break;
			default:
				break;
			}
		}
		if(isArc)
		{
			if(whichArc == 1)
			{
			transform.position = GameMaster.lane1;
			}
			else 
			{
				transform.position = arcposition;
			}
		}
		// Wisp starts hidden and without a collider, 6 to 11 units right of its lane. WispScript
		// reveals it and reactivates wispRest.
		if(isWisp)
		{
			wisp2 = GameObject.Find("wispRest");
			wisp2.SetActive(false);
			GetComponent <Collider>().enabled = false;
			GetComponent <Renderer>().enabled = false;
			transform.position = transform.position + new Vector3(Random.Range(6,12),0,0);
		}	
		// Furion starts hidden and shifting, with a TP effect at the new spot. FurionScript
		// reveals it after 2.7 seconds.
		if(isFurion)
		{
			GetComponent <Collider>().enabled = false;
			GetComponent <Renderer>().enabled = false;
			shifting = true;
			transform.position = transform.position + new Vector3(Random.Range(6,12),0,0);	
			GameObject.Instantiate(TP,transform.position, transform.rotation);
		}
	}
	
	private void Update()
	{
		//codeChanges
		if (GameMaster.gameTime < minlevel) 
		{
			Destroy (gameObject);		
		}

		//gameFunction

		if(GameMaster.gameOn)
		{
		//data
		if(isTusk)
		{
			TuskScript();
		}
		if(normal)
		{
			NormalScript();
		}
		if(isPuck)
		{
			PuckScript();
		}
		if(isSlark)
		{
			SlarkScript();
		}
		if(isMirana)
		{
			MiranaScript();
		}
		if(blink)
		{
			BlinkScript();
		}
		if(isDemon)
		{
			DemonScript();
		}
		if(isKunkka)
		{
			KunkkaScript();
		}
		if(isWisp)
		{
			WispScript();
		}
		if(isBH)
		{
			BHScript();
		}
		if(isFurion)
		{
			FurionScript();
		}
		if(isLanaya)
		{
			LanayaScript();
		}
		if(isRubick)
		{
			RubickScript();
		}
		if(isMorphling)
		{
			MorphlingScript();
		}
		if(isSK)
		{
			SKScript();
		}
		if(isWraith)
		{
			WraithScript();
		}
		if(isVoid)
		{
		VoidScript();
		}
		if(isArc)
		{
			ArcScript();
		}
		if(isSlardar)
		{
			SlardarScript();
		}
		if(isStorm)
		{
			StormScript();
		}
		if(isWinter)
		{
			WinterScript();
		}

		//enemy follows hook
		if(gotHit)
		{
			transform.position = hook.transform.position;
			if(!HookNew.flying)
			{
				resetHit = true;
			}
		}
		else
		{
		//axe
		if(axeicon.axeOn)
		{
			if(transform.position.x > 7.5f)
			{
				transform.position = transform.position - new Vector3(25,0,0);	
				axeicon.axeHealth--;
					axeicon.updateHealth = true;
				AxeAnimation.axeAnimate = true;
					GameMaster.currentScore++;
					CaughtCount.updateText2 = true;
			}
		}

			//screen end
		if(transform.position.x > 8)
		{
			resetHit = true;
				GameMaster.health -= (GameMaster.level*25);
		}

			//godMode kill
		if(godIcon.KillAll && !killed && !shifting)
		{
			resetHit = true;
			killed = true;
				if(godIcon.resetKill && !shifting)
			{
				killed = false;
				Instantiate(lightning,new Vector3(transform.position.x,transform.position.y+2,transform.position.z),transform.rotation);
			}
		}

			// Arc's variant ignores shifting, so an Arc in any phase is reset by KillAll.
			if(godIcon.KillAll && !killed && isArc)
			{
				resetHit = true;
				killed = true;
			}

			// While godIcon.resetKill is set and the enemy is not shifting, clears the latch and
			// spawns lightning two units above it.
			if(godIcon.resetKill && !shifting)
			{
				killed = false;
				Instantiate(lightning,new Vector3(transform.position.x,transform.position.y+2,transform.position.z),transform.rotation);
			}
			
		}

		//reset hit code
		if(resetHit)
		{
			// A caught Meepo makes its partner reset too. An escaped or killed Meepo spawns
			// meepoDeath instead.
			if(isMeepo)
			{
				if(gotHit)
				{
					partner.resetHit = true;
				}
				else
				{
					Instantiate(meepoDeath,transform.position,transform.rotation);				
				}
			}
			// Ends Black-fade state: storming cleared and the sprite made opaque. The level 2 grey
			// tint is then applied again over it.
			if(isBH)
			{
				storming = false;
				spriteRenderer.color = new Color(1f,1f,1f,1f);
			}
				if(GameMaster.level == 2)
				{
					spriteRenderer.color = new Color(0.7f,0.7f,0.7f,1f);
				}
				// An escape, still past the screen end here, is no catch.
				if(transform.position.x <= 8)
				{
					GameMaster.currentScore++;
					CaughtCount.updateText2 = true;
				}
                resetHit = false;
			gotHit = false;
			// Kunkka keeps its speed but drops any pending return to its mark, and sets the shared
			// destroyX.
			if(!isKunkka)
			{
			speed += 0.05f;
			}
			else
			{
				shifting = false;
				phaseShiftTimer = 0;
				destroyX = true;
			}
				// Picks a lane, then offsets it by an integer x from -5 to 0 and a float y from -1
				// to 0.5. For example, lane2 gives lane2 + (-3, 0.2).
				switch (Random.Range(1,5))
				{
				case 1:
					transform.position = GameMaster.lane1 + new Vector3 (Random.Range(-5,1), Random.Range(-1f,0.5f),0);
					break;
				case 2:
					transform.position = GameMaster.lane2 + new Vector3 (Random.Range(-5,1), Random.Range(-1f,0.5f),0);
					break;
				case 3:
					transform.position = GameMaster.lane3 + new Vector3 (Random.Range(-5,1), Random.Range(-1f,0.5f),0);
					break;
				case 4:
					transform.position = GameMaster.lane4 + new Vector3 (Random.Range(-5,1), Random.Range(-1f,0.5f),0);
					break;
				default:
					break;
				}
				// These types ignore the offset and go back to the exact start of lane1 or lane2.
				if(isChen || isDruid || isMeepo)
				{
					switch (Random.Range(1,3))
					{
					case 1:
						transform.position = GameMaster.lane1;
						break;
					case 2:
						transform.position = GameMaster.lane2;
						break;
					default:
						break;
					}
				}
				// The lead Arc goes back to lane1. A copy is destroyed instead of respawning.
				if(isArc)
				{
					switch(whichArc)
					{
						case 1:
						transform.position = GameMaster.lane1;
						// An escape or a kill also lets it spawn its follower again.
						phaseShiftTimer = 0;
						storming = false;
						break;
					default:
						Destroy(gameObject);
						break;
					}
				}
				// Rerolls Rubick's power, with the same odds and particle settings as in Start.
				if(isRubick)
				{
					switch (Random.Range(1,5))
					{
					case 1:
						GetComponent<ParticleSystem>().emissionRate = 0; power = 1;
						break;
					case 2:
						GetComponent<ParticleSystem>().emissionRate = 20; power = 2;
						break;
					case 3:
						power = 3; GetComponent<ParticleSystem>().emissionRate = 0;
						break;
					case 4:
						power = 4; GetComponent<ParticleSystem>().emissionRate = 0;
						break;
					default:
						break;
					}
				}
			if(isChen)
			{
				GameObject.Instantiate(SideCreep, transform.position, transform.rotation);
			}
			if(isDruid)
			{
				GameObject.Instantiate(SideCreep, transform.position, transform.rotation);
			}
			// Repeats Wisp's hidden start. Zeroing relocates replays its ten relocate effects
			// before it appears again.
			if(isWisp)
			{
				relocates = 0;
				GetComponent <Collider>().enabled = false;
				GetComponent <Renderer>().enabled = false;
				storming = false;
				transform.position = transform.position + new Vector3(Random.Range(6,12),0,0);
				wisp2.SetActive(false);
			}
			// Checked after the relocation above. The object still finishes this frame before
			// Destroy applies.
			if(GameMaster.gameTime > maxlevel)
			{
				Destroy(gameObject);
			}
			
			// Repeats Furion's hidden start from Start at the new spot.
			if(isFurion)
			{
				GetComponent <Collider>().enabled = false;
				GetComponent <Renderer>().enabled = false;	
				shifting = true;
				transform.position = transform.position + new Vector3(Random.Range(6,12),0,0);	
				GameObject.Instantiate(TP,transform.position, transform.rotation);
			}
			// Wraith and Tide regain their extra life each respawn. Tide's child sprite is made
			// opaque again to show it.
			if(isWraith && !extralife)
			{
				extralife = true;
			}
				if(isTide && !extralife)
				{
				extralife = true;
				childObject.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
				}
		}

		}
	}
	/// <summary>
	/// A Killer clone only sets gotHit, without counting a combo. The checks run in this order so
	/// that a Wraith or Tide collision that spends the extra life is not also a catch.
	/// </summary>
	private void OnCollisionEnter(Collision col)
	{
		if(col.gameObject.name == "Killer(Clone)")
		{
			gotHit = true;
		}
		// Wraith and Tide are excluded here and caught by the branches below. gotHit stops a
		// second hook contact from counting twice.
		if(col.gameObject.name == "hook" && !gotHit && !isWraith && !isTide)
		{
			switch(whichSound)
				{
				case 2:
					break;
				case 3:
					break;
				case 1:
					PlaySound.soundPlay = 101;
					break;
				case 4:
					PlaySound.soundPlay = 108;
					break;
				case 9:
					PlaySound.soundPlay= 30;
					break;
				case 11:
					PlaySound.soundPlay= 21;
					break;
				case 12:
					PlaySound.soundPlay= 44;
					break;
				case 13:
					PlaySound.soundPlay= 16;
					break;
				case 14:
					PlaySound.soundPlay= 24;
					break;
				case 17:
					PlaySound.soundPlay= 15;
					break;
				case 19:
					PlaySound.soundPlay= 69;
					break;
				case 20:
					PlaySound.soundPlay = 22;
					break;
				case 21:
					PlaySound.soundPlay = 32;
					break;
				case 22:
					PlaySound.soundPlay = 31;
					break;
				case 25:
					PlaySound.soundPlay = 26;
					break;
				case 26:
					PlaySound.soundPlay = 13;
					break;
				case 29:
					PlaySound.soundPlay = 98;
					break;
				case 35:
					PlaySound.soundPlay = 104;
					break;
				case 36:
					PlaySound.soundPlay = 106;
					break;
				case 37:
					PlaySound.soundPlay = 117;
					break;




				default:
					break;
				}
			// From here on Update drags the enemy with the hook. Combo and ENEMIESHOOKED count
			// each catch.
			gotHit = true;
			HookNew.Combo++;
			GLOBAL.ENEMIESHOOKED++;
			// Hooking the lead Arc restarts its spawn timer. A copy is destroyed at once.
			if(isArc)
			{
				phaseShiftTimer = 0;
				storming = false;
				switch(whichArc)
				{
				case 1:
					break;
				default:
					Destroy(gameObject);
					break;
				}
			}
		}
		// Unlike the hook check above, the Wraith and Tide branches do not test what was hit. They
		// catch only after the extra life is spent.
		if(isWraith && !extralife && !gotHit)
		{
			gotHit = true;
			HookNew.Combo++;
			GLOBAL.ENEMIESHOOKED++;
		}
		if(isTide && !extralife && !gotHit)
		{
			gotHit = true;
			HookNew.Combo++;
			GLOBAL.ENEMIESHOOKED++;
		}

		if(isTide && extralife)
		{
			extralife = false;
			childObject.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
		}
		// Wraith spends its life by hiding and disabling its collider. WraithScript brings it back
		// 2.75 seconds later.
		if(isWraith && extralife)
		{
			Instantiate(wraithDeath,transform.position, transform.rotation);
			extralife = false;
			shifting = true;
			GetComponent <Collider>().enabled = false;
			GetComponent <Renderer>().enabled = false;
		}
	}

	/// <summary>
	/// Walks for 5 seconds, then stands still for 3 seconds with its collider off and childObject
	/// shown, and then repeats.
	/// </summary>
	private void WinterScript()
	{
		if(!gotHit && !singingAnimation.songOn)
		{
			phaseShiftTimer += Time.deltaTime;
			
			if(phaseShiftTimer > 5 && !shifting)
			{
				shifting = true;
				GetComponent<Collider>().enabled = false;
				childObject.SetActive(true);
			}
			if(!shifting)
			{
				// The animation is driven by level time, not a per-object clock. For example, at
				// 10 fps and 2.35 seconds, frame 23 is wrapped by the sprite count.
				int frame = (int)(Time.timeSinceLevelLoad * framesPerSecond);
				frame = frame % sprites.Length;
				spriteRenderer.sprite = sprites[frame];
				transform.position = transform.position + new Vector3(Time.deltaTime*speed,0,0);
			}
			else if (phaseShiftTimer > 8)
			{
		shifting = false;
				phaseShiftTimer = 0;
				childObject.SetActive(false);
				GetComponent<Collider>().enabled = true;
			}
		}
	}

	/// <summary>
	/// Stands animating for 5.2 seconds, then for 0.8 seconds moves left at four times its speed
	/// using sprites2. At speed 1 that is 3.2 units back per cycle.
	/// </summary>
	private void StormScript()
	{
		if(!gotHit && !singingAnimation.songOn)
		{
			var frame = (int)(Time.timeSinceLevelLoad * framesPerSecond);

			phaseShiftTimer += Time.deltaTime;
			if(phaseShiftTimer > 5.2f)
			{
				frame = frame % sprites2.Length;
				spriteRenderer.sprite = sprites2[frame];
			transform.position = transform.position - new Vector3(Time.deltaTime*speed * 4 ,0,0);
				if(phaseShiftTimer > 6)
				{
					phaseShiftTimer = 0;
				}
			}
			else
			{
				frame = frame % sprites.Length;
				spriteRenderer.sprite = sprites[frame];
			}
		}
	}

	/// <summary>
	/// The timer advances after the check, so the first 3 seconds animate in place. From 3 to 5
	/// seconds it moves right with the animation at double rate.
	/// </summary>
	private void SlardarScript()
	{
		if(!gotHit && !singingAnimation.songOn)
		{
			var frame = (int)(Time.timeSinceLevelLoad * framesPerSecond);
			if(phaseShiftTimer > 3)
			{
				frame = (int)(Time.timeSinceLevelLoad * (framesPerSecond * 2));
				transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
				if(phaseShiftTimer > 5f)
				{
					phaseShiftTimer = 0;
				}
			}
			frame = frame % sprites.Length;
			spriteRenderer.sprite = sprites[frame];
			phaseShiftTimer += Time.deltaTime;
		}
	}

	/// <summary>
	/// Moves right. A copy also sinks at one unit per second until it is one unit below where it
	/// was created.
	/// </summary>
	private void ArcScript()
	{
		if(!gotHit && !singingAnimation.songOn)
		{
			phaseShiftTimer += Time.deltaTime;
		transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
			if(whichArc != 1)
			{
				if(arcposition.y-1 < transform.position.y)
				{
				transform.position = transform.position - new Vector3(0, Time.deltaTime, 0);
				}
			}

			// The storming latch limits it to one spawn per cycle. whichArc values 1 to 3 each
			// spawn otherArc at this spot, and other values spawn none.
			if(phaseShiftTimer > 2.5f && !storming && !gotHit)
			{
				storming = true;
				switch(whichArc)
				{
				case 1:
					Instantiate(otherArc, transform.position, Quaternion.identity);
					break;
				case 2:
					Instantiate(otherArc, transform.position, Quaternion.identity);
					break;
				case 3:
					Instantiate(otherArc, transform.position, Quaternion.identity);
					break;
				default:
					break;
				}
			}
		}

	}

	/// <summary>
	/// A 4-second cycle. At each wrap storming turns on with particles, and from 0.2 to 0.7 seconds
	/// it moves at four times its speed, 2 units at speed 1.
	/// </summary>
	private void MorphlingScript()
	{
		if(!gotHit && !singingAnimation.songOn)
		{
			phaseShiftTimer += Time.deltaTime;

			if(phaseShiftTimer > 0.7f)
			{
				storming = false;
				GetComponent<ParticleSystem>().emissionRate = 0;
			}
			if(phaseShiftTimer > 4f)
			{
				storming = true;
				phaseShiftTimer = 0;
				GetComponent<ParticleSystem>().emissionRate = 20;
			}

			if(!storming)
			{
				if(StormIcon.storm)
				{
					transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
				}
				transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
			}
			else
			{
				if(phaseShiftTimer > 0.2f)
				{
					if(StormIcon.storm)
					{
						transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
					}
					transform.position = transform.position + new Vector3(4*speed*Time.deltaTime,0,0);
				}
			}
		}
	}

	/// <summary>
	/// Every 5 seconds spawns a leap effect 3.5 units ahead. From 0.2 to 0.7 seconds it then dashes
	/// at five times its speed showing sprites[1], which is 2.5 units at speed 1.
	/// </summary>
	private void VoidScript()
	{
		if(!gotHit && !singingAnimation.songOn)
		{
			phaseShiftTimer += Time.deltaTime;

			var frame = (int)(Time.timeSinceLevelLoad * framesPerSecond);
			frame = frame % sprites.Length;
			spriteRenderer.sprite = sprites[frame];

			if(phaseShiftTimer > 0.7f)
			{
				shifting = false;
			}
			if(phaseShiftTimer > 5)
			{
				shifting = true;
				phaseShiftTimer = 0;
				Instantiate(leap,new Vector3(transform.position.x + 3.5f,transform.position.y,transform.position.z),transform.rotation);
			}

			if(shifting)
			{
				spriteRenderer.sprite = sprites[1];
				if(phaseShiftTimer > 0.2f)
				{
					if(StormIcon.storm)
					{
						transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
					}
					transform.position = transform.position + new Vector3(5*speed*Time.deltaTime,0,0);
				}
			}
			else
			{
				if(StormIcon.storm)
				{
					transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
				}
				transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
		
			}
		}


	}

	/// <summary>
	/// Walks for 2.5 seconds, then for 3 seconds hides its renderer and emits particles without
	/// moving. The timer keeps running during the song.
	/// </summary>
	private void SKScript()
	{
		if(!gotHit)
		{
			if(!storming)
			{
				phaseShiftTimer += Time.deltaTime;
				
				if(!singingAnimation.songOn)
				{
					if(StormIcon.storm)
					{
						transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
					}
					transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
				}

				if(phaseShiftTimer > 2.5f)
				{
					storming = true;
					phaseShiftTimer = 0;
					GetComponent<Renderer>().enabled = false; 
				GetComponent<ParticleSystem>().enableEmission = true;	
				}
			}
			else
			{
				phaseShiftTimer += Time.deltaTime;

				if(phaseShiftTimer > 3)
				{
					phaseShiftTimer = 0;
					storming = false;
					GetComponent<Renderer>().enabled = true; 
				GetComponent<ParticleSystem>().enableEmission = false;		
				}
			}
		}
	}

	/// <summary>
	/// While shifting after losing its extra life, it stays hidden and still. It reappears at the
	/// same spot once the timer passes 2.75 seconds.
	/// </summary>
	private void WraithScript()
	{
		if(!shifting)
		{
			if(!gotHit && !singingAnimation.songOn)
			{
				if(StormIcon.storm)
				{
					transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
				}
				transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
			}
		}	
		else
		{
			phaseShiftTimer += Time.deltaTime;
			
			if(phaseShiftTimer > 2.75f)
			{
				shifting = false;
				phaseShiftTimer = 0;
				GetComponent <Collider>().enabled = true;
				GetComponent <Renderer>().enabled = true;
			}
		}
	}

	/// <summary>
	/// Both timers run even while caught. Walking happens only while comeBackTimer is below 2, so
	/// BlinkScript also pauses then.
	/// </summary>
	private void TuskScript()
	{
		phaseShiftTimer += Time.deltaTime;
		comeBackTimer += Time.deltaTime;
		
		// Setting the timer to -100 makes the throw happen once. It stays off until the return
		// sets it to -5.
		if(phaseShiftTimer > 2 && !gotHit)
		{
			phaseShiftTimer = -100f;
			
			Instantiate(snowBall, transform.position, transform.rotation);
			GetComponent <Renderer>().enabled = false;
			GetComponent <Collider>().enabled = false;
		}
		// Reappears 6 units right. Both timers end at -5, so the next throw comes 7 seconds later
		// and the next return 11.3 seconds later.
		if(comeBackTimer > 6.3f)
		{
			transform.position = transform.position + new Vector3(6,0,0);
			GetComponent <Collider>().enabled = true;
			GetComponent <Renderer>().enabled = true;
			comeBackTimer = -100f;
			phaseShiftTimer = -5;
			comeBackTimer = -5;
		}
		if(!gotHit && !singingAnimation.songOn && comeBackTimer < 2)
		{
			if(StormIcon.storm)
			{
				transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
			}
			transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
		}
	}

	/// <summary>
	/// The plain walk: speed units per second rightward, minus 2 under a storm, and stopped by the
	/// song or a catch.
	/// </summary>
	private void NormalScript()
	{
		if(!gotHit && !singingAnimation.songOn)
		{
		if(StormIcon.storm)
		{
			transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
		}
		transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
		}
	}

	/// <summary>
	/// Walks at its speed. Every 3 seconds it leaps for 0.6 seconds at four times its speed in
	/// total, rising 2 units per second for 0.3 seconds and then falling the same, so its height
	/// ends unchanged. Storm push is not applied here.
	/// </summary>
	private void SlarkScript()
	{
		if(!singingAnimation.songOn && !gotHit)
		{
			phaseShiftTimer += Time.deltaTime;
		transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);

		if(!leaping)
		{
			if(phaseShiftTimer > 3)
			{
				leaping = true;
				phaseShiftTimer = 0;
				PlaySound.soundPlay = 27;
			}
			var frame = (int)(Time.timeSinceLevelLoad * framesPerSecond);
			frame = frame % sprites.Length;
			spriteRenderer.sprite = sprites[frame];
		}
		else
		{
			transform.position = transform.position + new Vector3(speed * 3 * Time.deltaTime,0,0);
			spriteRenderer.sprite = sprites[0];
			if(phaseShiftTimer < 0.3f)
			{
				transform.position = transform.position + new Vector3(0,Time.deltaTime*2,0);
			}
			else
			{
				transform.position = transform.position - new Vector3(0,Time.deltaTime*2,0);
				if(phaseShiftTimer > 0.6f)
				{
					leaping = false;
				}
			}
		}
		}
	}

	/// <summary>
	/// Same walk and leap cycle as Slark, with its own leap sound.
	/// </summary>
	private void MiranaScript()
	{
		if(!singingAnimation.songOn && !gotHit)
		{
			phaseShiftTimer += Time.deltaTime;
			transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
			
			if(!leaping)
			{
				if(phaseShiftTimer > 3)
				{
					leaping = true;
					phaseShiftTimer = 0;
					PlaySound.soundPlay = 29;
				}
				var frame = (int)(Time.timeSinceLevelLoad * framesPerSecond);
				frame = frame % sprites.Length;
				spriteRenderer.sprite = sprites[frame];
			}
			else
			{
				transform.position = transform.position + new Vector3(speed * 3 * Time.deltaTime,0,0);
				spriteRenderer.sprite = sprites[0];
				if(phaseShiftTimer < 0.3f)
				{
					transform.position = transform.position + new Vector3(0,Time.deltaTime*2,0);
				}
				else
				{
					transform.position = transform.position - new Vector3(0,Time.deltaTime*2,0);
					if(phaseShiftTimer > 0.6f)
					{
						leaping = false;
					}
				}
			}
		}
	}

	/// <summary>
	/// Walks for 3 seconds, animating all sprites but the last. It then goes untouchable with
	/// sprite 10 and the ring and orb effects until 4.21 seconds. The sprite array needs at least
	/// 11 entries.
	/// </summary>
	private void PuckScript()
	{
		if(!singingAnimation.songOn && !gotHit)
		{
		phaseShiftTimer += Time.deltaTime;

		if(phaseShiftTimer < 3f)
		{
			if(StormIcon.storm)
			{
				transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
			}
		transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
		var frame = (int)(Time.timeSinceLevelLoad * framesPerSecond);
		frame = frame % (sprites.Length-1);
		spriteRenderer.sprite = sprites[frame];
		}

		if(phaseShiftTimer > 3f && !shifting)
		{
			shifting = true;
			PlaySound.soundPlay = 102;
			GetComponent<Collider>().enabled = false;
			spriteRenderer.sprite = sprites[10];
			Instantiate (ring, transform.position, transform.rotation);
			Instantiate (orb, transform.position, transform.rotation);
		}

		if(phaseShiftTimer > 4.21f)
		{
			shifting = false;
			phaseShiftTimer = 0;
			GetComponent<Collider>().enabled = true;
			// Half the time it comes back where it stopped, and otherwise 5.2 units further right.
			switch(Random.Range(1,3))
			{
			case 1:
				break;
			case 2:
				transform.position = transform.position + new Vector3 (5.2f,0,0);
				break;
			default:
				break;
			}
		}
		}
		
	}

	/// <summary>
	/// The clock advances only while no song, catch, shifting or Tusk-style absence holds. After 6
	/// seconds of it, the enemy jumps 6 units left between blinkIn and blinkOut effects.
	/// </summary>
	private void BlinkScript()
	{
		if(!singingAnimation.songOn && !gotHit && !shifting && comeBackTimer < 2)
		{
		blinkTimer += Time.deltaTime;
		if(blinkTimer > 6f)
		{
				if(qopblinksound)
				{
					PlaySound.soundPlay = 33;
				}
				if(normalblinksound)
				{
					PlaySound.soundPlay = 20;
				}
				if(antiblinksound)
				{
					PlaySound.soundPlay = 20;
				}
				blinkTimer = 0;
				Instantiate(blinkIn,transform.position, transform.rotation);
				transform.position = transform.position - new Vector3(6,0,0);
				Instantiate(blinkOut,transform.position, transform.rotation);
			}
		}
	}

	/// <summary>
	/// Like Puck, it walks for 3 seconds, then is untouchable with sprite 10 and a ring until 5.2
	/// seconds. It has no orb and no relocation.
	/// </summary>
	private void DemonScript()
	{
		if(!singingAnimation.songOn && !gotHit)
		{
			phaseShiftTimer += Time.deltaTime;
			
			if(phaseShiftTimer < 3f)
			{
				if(StormIcon.storm)
				{
					transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
				}
				transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);

				var frame = (int)(Time.timeSinceLevelLoad * framesPerSecond);
				frame = frame % (sprites.Length-1);
				spriteRenderer.sprite = sprites[frame];
			}
			
			if(phaseShiftTimer > 3 && !shifting)
			{
				shifting = true;
				GetComponent<Collider>().enabled = false;
				spriteRenderer.sprite = sprites[10];
				Instantiate (ring, transform.position, transform.rotation);
			}
			
			if(phaseShiftTimer > 5.2f)
			{
				shifting = false;
				phaseShiftTimer = 0;
				GetComponent<Collider>().enabled = true;
			}
		}
	}

	/// <summary>
	/// Every 5 seconds it marks its spot with XMarks. Four seconds later it snaps back there and
	/// clears gotHit, so a catch made meanwhile is undone.
	/// </summary>
	private void KunkkaScript()
	{
		if(shifting)
		{
			phaseShiftTimer += Time.deltaTime;

			if(phaseShiftTimer > 4f)
			{
				transform.position = XPosition;
				shifting = false;
				phaseShiftTimer = 0;
				gotHit = false;
			}
		}

		// This step runs even while caught. Update's hook-follow later in the frame overrides the
		// move.
		if(!singingAnimation.songOn)
		{
			if(StormIcon.storm)
			{
				transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
			}
		transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);

		if(!gotHit && !shifting)
		{
			blinkTimer += Time.deltaTime;
			if(blinkTimer > 5f)
			{
				blinkTimer = 0;
				shifting = true;
				destroyX = false;
				Instantiate (XMarks, transform.position, transform.rotation);
				XPosition = transform.position;
			}
				}
				}
			}

	/// <summary>
	/// Waits hidden while the shifting set at spawn lasts. At 2.7 seconds it appears with a sound
	/// and then walks normally.
	/// </summary>
	private void FurionScript()
	{
		if(!gotHit)
		{
			
			if(shifting)
			{
				phaseShiftTimer += Time.deltaTime;
				
				if(phaseShiftTimer > 2.7f)
				{
					phaseShiftTimer = 0;
					shifting = false;
					GetComponent<Collider>().enabled = true;
					GetComponent<Renderer>().enabled = true;
					PlaySound.soundPlay = 43;
				}
			}
			
			if(!shifting && !singingAnimation.songOn)
			{
				if(StormIcon.storm)
				{
					transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
				}
				transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
				
			}
		}
	}

	/// <summary>
	/// Spawns a relocate effect every 0.3 seconds, ten in all over about 3 seconds. It then shows
	/// itself, activates wispRest and starts walking.
	/// </summary>
	private void WispScript()
	{
		if(!gotHit)
		{
			if(relocates < 10)
			{
				phaseShiftTimer += Time.deltaTime;

				if(phaseShiftTimer > 0.3f)
				{
					relocates++;
					phaseShiftTimer = 0;
					Instantiate(relocate, transform.position, transform.rotation);
				}
			}

			if(relocates == 10)
			{
				relocates = 11;
				storming = true;
				GetComponent <Collider>().enabled = true;
				GetComponent <Renderer>().enabled = true;
				wisp2.SetActive(true);
			}

			if(storming && !singingAnimation.songOn)
			{
				if(StormIcon.storm)
				{
					transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
				}
				transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
			}
		}
	}

	/// <summary>
	/// Moves nothing itself. After 4 seconds it fades to 30% opacity and stays faded until the
	/// respawn pass clears storming.
	/// </summary>
	private void BHScript()
	{
		if(!storming && !gotHit)
		{
		phaseShiftTimer += Time.deltaTime;
		
		if(phaseShiftTimer > 4f)
		{
			spriteRenderer.color = new Color(1f,1f,1f,0.3f);
		storming = true;
		phaseShiftTimer = 0;
			}
		}
	}

	/// <summary>
	/// Walks for 3 seconds, then holds sprite 12 without moving until 6 seconds. Its collider stays
	/// on throughout.
	/// </summary>
	private void LanayaScript()
	{
		if(!gotHit && !singingAnimation.songOn)
		{
			phaseShiftTimer += Time.deltaTime;
			
			if(phaseShiftTimer < 3f)
			{
				if(StormIcon.storm)
				{
					transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
				}
				transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
				var frame = (int)(Time.timeSinceLevelLoad * framesPerSecond);
				frame = frame % (sprites.Length-1);
				spriteRenderer.sprite = sprites[frame];
			}

			if(phaseShiftTimer > 3f && !shifting)
			{
				shifting = true;
				spriteRenderer.sprite = sprites[12];
			}

			if(phaseShiftTimer > 6)
			{
				phaseShiftTimer = 0;
				shifting = false;
			}
		}
	}

	private void RubickScript()
	{
		if(!gotHit && !singingAnimation.songOn)
		{
			if(StormIcon.storm)
			{
				transform.position = transform.position - new Vector3(2*Time.deltaTime,0,0);
			}
			// Power 1 leaps every 3 seconds. Subtracting 6 keeps the timer under 3 for the leap,
			// and the leap end zeroes it. The sound plays on the leap's first frame, while
			// blinkTimer is still 0.
			if(power == 1)
			{	
				phaseShiftTimer += Time.deltaTime;
				
				if(phaseShiftTimer > 3)
				{
					shifting = true;
					phaseShiftTimer = phaseShiftTimer - 6;
				}

				if(shifting)
				{
					transform.position = transform.position + new Vector3(Time.deltaTime*4 ,0,0);
					if(blinkTimer == 0)
					{
					PlaySound.soundPlay = 27;
					}
					blinkTimer += Time.deltaTime;
					if(blinkTimer < 0.3f)
					{
						transform.position = transform.position + new Vector3(0,Time.deltaTime*2,0);
					}
					else
					{
						transform.position = transform.position - new Vector3(0,Time.deltaTime*2,0);
						if(blinkTimer > 0.6)
						{
							blinkTimer = 0;
							shifting = false;
							phaseShiftTimer = 0;
						}
					}
				}
			}

			// Power 2 adds a steady 2 units per second on top of its walk.
			if(power == 2)
			{
				transform.position = transform.position + new Vector3(Time.deltaTime*2 ,0,0);
			}

			// Power 3 blinks 5 units left every 5 seconds.
			if(power == 3)
			{			
				phaseShiftTimer += Time.deltaTime;
				if(phaseShiftTimer > 5f)
				{
					Instantiate(blinkIn,transform.position, transform.rotation);
					transform.position = transform.position - new Vector3(5,0,0);
					Instantiate(blinkOut,transform.position, transform.rotation);
					phaseShiftTimer = 0;
				}
			}

			// Power 4 throws a snowball and hides once after 2 seconds, then returns 6 units right
			// at 6.3 seconds. Its timers are not rearmed here.
			if(power == 4)
			{			
				phaseShiftTimer += Time.deltaTime;
				comeBackTimer += Time.deltaTime;
				
				if(phaseShiftTimer > 2 && !gotHit)
				{
					phaseShiftTimer = -100f;
					
					Instantiate(snowBall, transform.position, transform.rotation);
					GetComponent <Renderer>().enabled = false;
					GetComponent <Collider>().enabled = false;
				}
				if(comeBackTimer > 6.3f)
				{
					transform.position = transform.position + new Vector3(6,0,0);
					GetComponent <Collider>().enabled = true;
					GetComponent <Renderer>().enabled = true;
					comeBackTimer = -100f;	
				}
			}

			// The shared walk for every power stops only while comeBackTimer is from 2 up to the
			// power 4 return.
			if(comeBackTimer < 2)
			{
			transform.position = transform.position + new Vector3(speed*Time.deltaTime,0,0);
			}
		}
	}
}
