/*
 * Plays the game's sound effects in response to a single shared integer request code that any
 * other script can set. Callers write a number into the static soundPlay field. On the next frame,
 * Update compares it against each known code, sets it back to 0 and plays the matching clip once
 * through the AudioSource on the same GameObject. Codes that have several recorded variants roll
 * UnityEngine.Random.Range to pick one, while a few codes layer two clips at once. Because the
 * field holds only one number, a request written before the next Update replaces any earlier one,
 * and Start additionally plays the background song once.
 */
using UnityEngine;

public class PlaySound : MonoBehaviour
{
	/// <summary>
	/// Static, so every script reads and writes the same value without needing a reference to this
	/// component. It works as a one-slot request box: 0 means idle, and any other value names a
	/// sound by the numbered comments below. Only the most recent write before a frame's Update is
	/// heard. If several PlaySound components exist, whichever runs Update first that frame
	/// consumes the request and the others see 0.
	/// </summary>
	public static int soundPlay;
	//0 - Nothing calling at the moment

	public AudioClip hookCaughtSound;
	public AudioClip hookBackSound;
	/// <summary>
	/// Played a single time from Start; no branch in Update plays it again.
	/// </summary>
	public AudioClip backgroundSongSound;

	//Game sounds
	//1 - GODS WRATH!
	public AudioClip godsWrathSound;

	//2 - Start game
	public AudioClip startGameSound;

	//3 - start game 2 / countdown
	public AudioClip gameBeginsSound;

	//4 - Shop open
	public AudioClip shopOnSound;

	//5 - Shop close
	public AudioClip shopOffSound;

	//6 - Warning!
	public AudioClip sirenSongSound;

	//7 - Axe spawn sound
	public AudioClip axeSpawnSound1;
	/// <summary>
	/// Together with axeSpawnSound1 these form the three variants chosen at random for code 7.
	/// </summary>
	public AudioClip axeSpawnSound2;
	public AudioClip axeSpawnSound3;

	//8 - Counter helix lock
	public AudioClip counterHelixSound;

	//9 - Purchase app sound
	public AudioClip buyStoreSound;
	
	//10 - Haste
	public AudioClip haste1;
	public AudioClip haste2;
	
	//11 - First Blood
	public AudioClip firstBlood;
	
	//12 - Click
	public AudioClip click;
	
	//13 - Sniper catch
	public AudioClip snipercatch1;
	public AudioClip snipercatch2;
	public AudioClip snipercatch3;
	public AudioClip snipercatch4;
	
	//14 - Fresh meat
	public AudioClip freshMeat1;
	
	//15 - Meepo catch
	public AudioClip meepocatch1;
	public AudioClip meepocatch2;
	public AudioClip meepocatch3;
	public AudioClip meepocatch4;
	
	//16 - Jugger catch
	public AudioClip juggercatch1;
	public AudioClip juggercatch2;
	public AudioClip juggercatch3;
	public AudioClip juggercatch4;
	
	//17 - Wraith catch
	public AudioClip wraithcatch1;
	public AudioClip wraithcatch2;
	public AudioClip wraithcatch3;
	public AudioClip wraithcatch4;
	
	//18 - Reincarnate
	public AudioClip reincarnate;
	
	//19 - Anti catch
	public AudioClip anticatch1;
	public AudioClip anticatch2;
	public AudioClip anticatch3;
	public AudioClip anticatch4;
	
	//20 - Blink out
	public AudioClip blinkIn;
	/// <summary>
	/// Code 20 plays blinkOut.
	/// </summary>
	public AudioClip blinkOut;
	
	//21 - Ench catch
	public AudioClip enchcatch1;
	public AudioClip enchcatch2;
	public AudioClip enchcatch3;
	public AudioClip enchcatch4;
	
	//22 - Puck catch
	public AudioClip puckcatch1;
	public AudioClip puckcatch2;
	public AudioClip puckcatch3;
	public AudioClip puckcatch4;
	
	//23 - Phase Shift
	public AudioClip phaseShift;
	
	//24 - TA catch
	public AudioClip tacatch1;
	public AudioClip tacatch2;
	public AudioClip tacatch3;
	public AudioClip tacatch4;
	
	//25 - Meld
	public AudioClip meld;
	public AudioClip meld2;
	
	//26 - Slark catch
	public AudioClip slarkcatch1;
	public AudioClip slarkcatch2;
	public AudioClip slarkcatch3;
	public AudioClip slarkcatch4;
	
	//27 - Pounce
	public AudioClip pounce;
	
	//28 - Mirana catch
	public AudioClip miranacatch1;
	public AudioClip miranacatch2;
	public AudioClip miranacatch3;
	public AudioClip miranacatch4;
	
	//29 - Leap
	public AudioClip leap;
	
	//30 - Drow catch
	public AudioClip drowcatch1;
	public AudioClip drowcatch2;
	public AudioClip drowcatch3;
	public AudioClip drowcatch4;
	
	//31 - Riki catch
	public AudioClip rikicatch1;
	public AudioClip rikicatch2;
	public AudioClip rikicatch3;
	public AudioClip rikicatch4;
	
	//32 - Qop catch
	public AudioClip qopcatch1;
	public AudioClip qopcatch2;
	public AudioClip qopcatch3;
	public AudioClip qopcatch4;
	
	//33 - Qop blink
	public AudioClip blinkqop;
	
	//34 - Cancelling an item
	public AudioClip itemcancel;
	
	//35 - Picking up an item
	public AudioClip itempickup;
	
	//36 - Special item purchased
	public AudioClip specialBuy1;
	/// <summary>
	/// Unlike the other numbered variant groups, these four are not picked at random: codes 36, 37,
	/// 38 and 39 each play one fixed specialBuy clip.
	/// </summary>
	public AudioClip specialBuy2;
	public AudioClip specialBuy3;
	public AudioClip specialBuy4;
	
	//40 - Buy health
	public AudioClip shophealth;
	
	//41 - Buy hook
	public AudioClip shophook;
	
	//42 - Furion whoosh 
	public AudioClip whoosh1;
	/// <summary>
	/// Eight variants for code 42, which rolls Range(1, 9) so each of whoosh1 to whoosh8 gets an
	/// equal one-in-eight chance.
	/// </summary>
	public AudioClip whoosh2;
	public AudioClip whoosh3;
	public AudioClip whoosh4;
	public AudioClip whoosh5;
	public AudioClip whoosh6;
	public AudioClip whoosh7;
	public AudioClip whoosh8;
	
	//43 - Furion TP in
	public AudioClip teleportIn;
	
	//44 - Convulsion res
	public AudioClip furionPain1;
	public AudioClip furionPain2;
	public AudioClip furionPain3;
	public AudioClip furionPain4;
	
	//45 Meepo Intro
	public AudioClip meepointro1;
	public AudioClip meepointro2;
	
	//46 Jugg Intro
	public AudioClip juggerintro1;
	public AudioClip juggerintro2;
	
	//47 Wraith Intro
	public AudioClip wraithintro1;
	public AudioClip wraithintro2;
	
	//48 Anti Intro
	public AudioClip antiintro1;
	public AudioClip antiintro2;
	
	//49 Ench Intro
	public AudioClip enchintro1;
	public AudioClip enchintro2;
	
	//50 Defeat
	public AudioClip lostgame;
	
	//51 Puck Intro
	public AudioClip puckintro1;
	public AudioClip puckintro2;

	//52 TA Intro
	public AudioClip taintro1;
	public AudioClip taintro2;
	
	//53 Slark Intro
	public AudioClip slarkintro1;
	public AudioClip slarkintro2;
	
	//55 Mirana Intro
	public AudioClip miranaintro1;
	public AudioClip miranaintro2;
	
	//56 Drow Intro
	public AudioClip drowintro1;
	public AudioClip drowintro2;
	
	//57 Riki Intro
	public AudioClip rikiintro1;
	public AudioClip rikiintro2;
	
	//58 Qop Intro
	public AudioClip qopintro1;
	public AudioClip qopintro2;

	//59 NP Intro
	public AudioClip npintro1;
	public AudioClip npintro2;
	
	//61 Sunstrike
	public AudioClip sunstrike1;
	public AudioClip sunstrike2;
	
	//63 Ice Wall
	public AudioClip cling1;
	public AudioClip cling2;
	public AudioClip cling3;
	
	//64 Glacier
	public AudioClip iceblock1;
	
	//65 Runes
	public AudioClip runePickup;
	
	//66 Winterswing
	public AudioClip night1;
	public AudioClip night2;
	public AudioClip night3;
	public AudioClip night4;
	
	/// <summary>
	/// Pain variants requested with code 69, apart from the night1 to night4 group that code 66
	/// draws from.
	/// </summary>
	public AudioClip nightPain1;
	public AudioClip nightPain2;
	public AudioClip nightPain3;
	public AudioClip nightPain4;
	
	/// <summary>
	/// Spawn variants requested with code 67, one picked per request.
	/// </summary>
	public AudioClip SKSpawn1;
	public AudioClip SKSpawn2;
	public AudioClip SKSpawn3;
	public AudioClip SKSpawn4;
	
	/// <summary>
	/// Requested with code 68.
	/// </summary>
	public AudioClip SKPain1;
	public AudioClip SKPain2;

	//84 Storm
	public AudioClip stormStart;
	/// <summary>
	/// stormStart and stormLoop have their own codes, 84 and 85, so each is triggered separately;
	/// both go through PlayOneShot, which plays a clip once rather than looping it.
	/// </summary>
	public AudioClip stormLoop;

	//86 BH
	public AudioClip blackHole;

	//87 deafening
	public AudioClip deafening;

	//88 meteor
	public AudioClip meteor;
	/// <summary>
	/// Code 88 plays meteor and meteorCast together in the same frame, while meteorImpact needs its
	/// own code, 89.
	/// </summary>
	public AudioClip meteorCast;
	public AudioClip meteorImpact;
	
	//90 emp
	public AudioClip empcast;
	/// <summary>
	/// Code 90 starts empcast and empcharge together; empdischarge is a separate request, code 91.
	/// </summary>
	public AudioClip empcharge;
	public AudioClip empdischarge;

	//alacirity
	public AudioClip alacrity;
	
	//92 killsounds
	public AudioClip doublekill;
	/// <summary>
	/// Together with doublekill these take the consecutive codes 92 to 95.
	/// </summary>
	public AudioClip triplekill;
	public AudioClip ultrakill;
	public AudioClip rampage;

	//97 tornado
	public AudioClip tornadoStart;
	/// <summary>
	/// Both tornado clips are started together by code 97.
	/// </summary>
	public AudioClip tornadoPlay;
	
	
	//98 Tusk intro / pain
	public AudioClip tuskPain1;
	public AudioClip tuskPain2;
	public AudioClip tuskPain3;
	
	/// <summary>
	/// Drawn from by code 99, while the tuskPain group above answers code 98.
	/// </summary>
	public AudioClip tuskIntro1;
	public AudioClip tuskIntro2;
	public AudioClip tuskIntro3;
	
	/// <summary>
	/// Code 101 picks among these pain clips.
	/// </summary>
	public AudioClip AAPain1;
	public AudioClip AAPain2;
	public AudioClip AAPain3;
	
	/// <summary>
	/// Code 100 picks between the two intro clips.
	/// </summary>
	public AudioClip AAIntro1;
	public AudioClip AAIntro2;

	//102 Ult Orb/Soul Ring
	public AudioClip PuckOrb;
	/// <summary>
	/// PuckOrb answers code 102 and SoulRing code 103.
	/// </summary>
	public AudioClip SoulRing;

	//104 Wisp Intro / Pain
	public AudioClip WispIntro1;
	public AudioClip WispIntro2;
	public AudioClip WispIntro3;
	
	/// <summary>
	/// Code 104 picks from these, while the WispIntro group above answers code 105.
	/// </summary>
	public AudioClip WispPain1;
	public AudioClip WispPain2;
	
	/// <summary>
	/// Code 107 picks among these.
	/// </summary>
	public AudioClip LifeIntro1;
	public AudioClip LifeIntro2;
	public AudioClip LifeIntro3;

	/// <summary>
	/// Code 106 picks among these.
	/// </summary>
	public AudioClip LifePain1;
	public AudioClip LifePain2;
	public AudioClip LifePain3;
	
	/// <summary>
	/// Code 109 picks among these.
	/// </summary>
	public AudioClip BHIntro1;
	public AudioClip BHIntro2;
	public AudioClip BHIntro3;

	/// <summary>
	/// Code 108 picks among these.
	/// </summary>
	public AudioClip BHPain1;
	public AudioClip BHPain2;
	public AudioClip BHPain3;
	
	/// <summary>
	/// powerShotOut, powerShotChannel and miranaArrow answer codes 111, 110 and 112, each a single
	/// fixed clip.
	/// </summary>
	public AudioClip powerShotOut;
	public AudioClip powerShotChannel;
	public AudioClip miranaArrow;
	
	/// <summary>
	/// Code 113 plays the plant clip and code 114 the explosion.
	/// </summary>
	public AudioClip MinePlant;
	public AudioClip MineExplode;
	
	/// <summary>
	/// Fissure answers code 115 and Charge code 116.
	/// </summary>
	public AudioClip Fissure;
	public AudioClip Charge;
	
	/// <summary>
	/// Code 118 picks among these.
	/// </summary>
	public AudioClip ArcIntro1;
	public AudioClip ArcIntro2;
	public AudioClip ArcIntro3;
	
	/// <summary>
	/// Code 117 picks among these.
	/// </summary>
	public AudioClip ArcPain1;
	public AudioClip ArcPain2;
	public AudioClip ArcPain3;

	/// <summary>
	/// Needs an AudioSource on the same GameObject; without one, GetComponent returns null and the
	/// call throws. PlayOneShot does not replace the source's assigned clip, so later effects on
	/// the same source overlap the song instead of cutting it off.
	/// </summary>
	void Start ()
	{
		GetComponent<AudioSource>().PlayOneShot (backgroundSongSound);
	}	

	/// <summary>
	/// Polls the request code once per frame. The branches are separate ifs rather than else-ifs,
	/// but each one resets soundPlay to 0 before playing. At most one branch therefore fires per
	/// frame, and every later comparison in the same call fails. Each play call looks up the
	/// AudioSource afresh with GetComponent.
	/// </summary>
	void Update ()
	{
		//Sounds of game calls below this point
	
		if (soundPlay == 1)
		{
			// Clearing the code before playing marks the request as handled. Without this, the
			// same sound would replay every frame until another script overwrote the value.
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (godsWrathSound);
		}
		
		if (soundPlay == 2)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (startGameSound);
		}
		
		if (soundPlay == 3)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (gameBeginsSound);
		}
		
		if (soundPlay == 4)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (shopOnSound);
		}
		
		if (soundPlay == 5)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (shopOffSound);
		}
		
		if (soundPlay == 6)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (sirenSongSound);
		}
		
		if (soundPlay == 7)
		{
			soundPlay = 0;
			// The integer overload of Random.Range excludes its upper bound, so Range(1, 4)
			// returns 1, 2 or 3, one per axe spawn variant, each with a one-in-three chance.
			int rand = UnityEngine.Random.Range (1, 4);
			switch (rand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (axeSpawnSound1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (axeSpawnSound2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (axeSpawnSound3);
				break;
			}
		}
		
		if (soundPlay == 8)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (counterHelixSound);
		}
		
		if (soundPlay == 9)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (buyStoreSound);
		}
		
		if (soundPlay == 10)
		{
			soundPlay = 0;
			// Range(1, 3) yields 1 or 2, a coin flip between the two haste clips.
			int hasterand = UnityEngine.Random.Range (1, 3);
			switch (hasterand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (haste1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (haste2);
				break;
			}
		}
		
		// Codes 11 and 12 each play one fixed clip with no random choice.
		if (soundPlay == 11)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (firstBlood);
		}
		
		if (soundPlay == 12)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (click);
		}
		
		if (soundPlay == 13)
		{
			soundPlay = 0;
			// Rolls a number and matches it against the four variants below. The same
			// roll-and-switch pattern recurs for each hero catch group that follows.
			int snipercatchran = UnityEngine.Random.Range (1, 7);
			switch (snipercatchran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (snipercatch1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (snipercatch2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (snipercatch3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (snipercatch4);
				break;
			}
		}
		
		if (soundPlay == 14)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (freshMeat1);
		}
		
		if (soundPlay == 15)
		{
			soundPlay = 0;
			int meepocatchran = UnityEngine.Random.Range (1, 7);
			switch (meepocatchran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (meepocatch1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (meepocatch2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (meepocatch3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (meepocatch4);
				break;
			}
		}
		
		if (soundPlay == 16)
		{
			soundPlay = 0;
			int juggercatchran = UnityEngine.Random.Range (1, 7);
			switch (juggercatchran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (juggercatch1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (juggercatch2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (juggercatch3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (juggercatch4);
				break;
			}
		}
		
		if (soundPlay == 17)
		{
			soundPlay = 0;
			int wraithcatchran = UnityEngine.Random.Range (1, 7);
			switch (wraithcatchran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (wraithcatch1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (wraithcatch2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (wraithcatch3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (wraithcatch4);
				break;
			}
		}
		
		if (soundPlay == 18)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (reincarnate);
		}
		
		if (soundPlay == 19)
		{
			soundPlay = 0;
			int anticatchran = UnityEngine.Random.Range (1, 7);
			switch (anticatchran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (anticatch1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (anticatch2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (anticatch3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (anticatch4);
				break;
			}
		}
		
		if (soundPlay == 20)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (blinkOut);
		}
		
		if (soundPlay == 21)
		{
			soundPlay = 0;
			int enchcatchran = UnityEngine.Random.Range (1, 7);
			switch (enchcatchran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (enchcatch1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (enchcatch2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (enchcatch3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (enchcatch4);
				break;
			}
		}
		
		if (soundPlay == 22)
		{
			soundPlay = 0;
			int puckcatchran = UnityEngine.Random.Range (1, 7);
			switch (puckcatchran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (puckcatch1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (puckcatch2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (puckcatch3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (puckcatch4);
				break;
			}
		}
		
		if (soundPlay == 23)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (phaseShift);
		}
		
		if (soundPlay == 24)
		{
			soundPlay = 0;
			int tacatchran = UnityEngine.Random.Range (1, 7);
			switch (tacatchran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (tacatch1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (tacatch2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (tacatch3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (tacatch4);
				break;
			}
		}
		
		if (soundPlay == 25)
		{
			soundPlay = 0;
			int meldran = UnityEngine.Random.Range (1, 3);
			switch (meldran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (meld);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (meld2);
				break;
			}
		}
		
		if (soundPlay == 26)
		{
			soundPlay = 0;
			int slarkcatchran = UnityEngine.Random.Range (1, 7);
			switch (slarkcatchran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (slarkcatch1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (slarkcatch2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (slarkcatch3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (slarkcatch4);
				break;
			}
		}
		
		if (soundPlay == 27)
		{
			soundPlay = 0;
			// Range(1, 2) can only return 1, so this switch always plays pounce; codes 29 and 33
			// work the same way with leap and blinkqop.
			int pouncerand = UnityEngine.Random.Range (1, 2);
			switch (pouncerand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (pounce);
				break;
			}
		}
		
		if (soundPlay == 28)
		{
			soundPlay = 0;
			int miranacatchran = UnityEngine.Random.Range (1, 7);
			switch (miranacatchran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (miranacatch1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (miranacatch2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (miranacatch3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (miranacatch4);
				break;
			}
		}
		
		if (soundPlay == 29)
		{
			soundPlay = 0;
			int leaprand = UnityEngine.Random.Range (1, 2);
			switch (leaprand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (leap);
				break;
			}
		}
		
		if (soundPlay == 30)
		{
			soundPlay = 0;
			int drowcatchran = UnityEngine.Random.Range (1, 7);
			switch (drowcatchran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (drowcatch1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (drowcatch2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (drowcatch3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (drowcatch4);
				break;
			}
		}
		
		if (soundPlay == 31)
		{
			soundPlay = 0;
			int rikicatchran = UnityEngine.Random.Range (1, 7);
			switch (rikicatchran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (rikicatch1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (rikicatch2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (rikicatch3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (rikicatch4);
				break;
			}
		}
		
		if (soundPlay == 32)
		{
			soundPlay = 0;
			int qopcatchran = UnityEngine.Random.Range (1, 7);
			switch (qopcatchran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (qopcatch1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (qopcatch2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (qopcatch3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (qopcatch4);
				break;
			}
		}
		
		if (soundPlay == 33)
		{
			soundPlay = 0;
			int blinkqoprand = UnityEngine.Random.Range (1, 2);
			switch (blinkqoprand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (blinkqop);
				break;
			}
		}
		
		if (soundPlay == 34)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (itemcancel);
		}
		
		if (soundPlay == 35)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (itempickup);
		}
		
		// Codes 36 to 39 map straight to specialBuy1 to specialBuy4, one fixed clip each.
		if (soundPlay == 36)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (specialBuy1);
		}
		
		if (soundPlay == 37)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (specialBuy2);
		}
		
		if (soundPlay == 38)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (specialBuy3);
		}
		
		if (soundPlay == 39)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (specialBuy4);
		}
		
		if (soundPlay == 40)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (shophealth);
		}
		
		// Codes 40 and 41 are single fixed clips for the shop's health and hook purchases.
		if (soundPlay == 41)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (shophook);
		}
		
		if (soundPlay == 42)
		{
			soundPlay = 0;
			// The exclusive upper bound 9 gives 1 to 8, matching the eight whoosh clips one for
			// one; for example, a roll of 5 plays whoosh5.
			int whooshrand = UnityEngine.Random.Range (1, 9);
			switch (whooshrand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (whoosh1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (whoosh2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (whoosh3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (whoosh4);
				break;
			case 5:
				GetComponent<AudioSource>().PlayOneShot (whoosh5);
				break;
			case 6:
				GetComponent<AudioSource>().PlayOneShot (whoosh6);
				break;
			case 7:
				GetComponent<AudioSource>().PlayOneShot (whoosh7);
				break;
			case 8:
				GetComponent<AudioSource>().PlayOneShot (whoosh8);
				break;
			}
		}
		
		if (soundPlay == 43)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (teleportIn);
		}
		
		if (soundPlay == 44)
		{
			soundPlay = 0;
			int furionPainRand = UnityEngine.Random.Range (1, 7);
			switch (furionPainRand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (furionPain1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (furionPain2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (furionPain3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (furionPain4);
				break;
			}
		}
		
		if (soundPlay == 45)
		{
			soundPlay = 0;
			// From code 45 on, each hero intro code rolls Range(1, 3) to pick one of two intro
			// clips.
			int meepoIntroRand = UnityEngine.Random.Range (1, 3);
			switch (meepoIntroRand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (meepointro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (meepointro2);
				break;
			}
		}
		
		if (soundPlay == 46)
		{
			soundPlay = 0;
			int juggerIntroRand = UnityEngine.Random.Range (1, 3);
			switch (juggerIntroRand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (juggerintro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (juggerintro2);
				break;
			}
		}
		
		if (soundPlay == 47)
		{
			soundPlay = 0;
			int wraithIntroRand = UnityEngine.Random.Range (1, 3);
			switch (wraithIntroRand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (wraithintro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (wraithintro2);
				break;
			}
		}
		
		if (soundPlay == 48)
		{
			soundPlay = 0;
			int antiIntroRand = UnityEngine.Random.Range (1, 3);
			switch (antiIntroRand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (antiintro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (antiintro2);
				break;
			}
		}
		
		if (soundPlay == 49)
		{
			soundPlay = 0;
			int enchIntroRand = UnityEngine.Random.Range (1, 3);
			switch (enchIntroRand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (enchintro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (enchintro2);
				break;
			}
		}
		
		// Code 50 plays the defeat clip as a single fixed sound.
		if (soundPlay == 50)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (lostgame);
		}
		
		if (soundPlay == 51)
		{
			soundPlay = 0;
			int puckIntroRand = UnityEngine.Random.Range (1, 3);
			switch (puckIntroRand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (puckintro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (puckintro2);
				break;
			}
		}
		
		if (soundPlay == 52)
		{
			soundPlay = 0;
			int Introran = UnityEngine.Random.Range (1, 3);
			switch (Introran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (taintro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (taintro2);
				break;
			}
		}
		
		if (soundPlay == 53)
		{
			soundPlay = 0;
			int Introran = UnityEngine.Random.Range (1, 3);
			switch (Introran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (slarkintro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (slarkintro2);
				break;
			}
		}
		
		if (soundPlay == 54)
		{
			soundPlay = 0;
			int Introran = UnityEngine.Random.Range (1, 3);
			switch (Introran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (slarkintro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (slarkintro2);
				break;
			}
		}
		
		if (soundPlay == 55)
		{
			soundPlay = 0;
			int Introran = UnityEngine.Random.Range (1, 3);
			switch (Introran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (miranaintro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (miranaintro2);
				break;
			}
		}
		
		if (soundPlay == 56)
		{
			soundPlay = 0;
			int Introran = UnityEngine.Random.Range (1, 3);
			switch (Introran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (drowintro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (drowintro2);
				break;
			}
		}
		
		if (soundPlay == 57)
		{
			soundPlay = 0;
			int Introran = UnityEngine.Random.Range (1, 3);
			switch (Introran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (rikiintro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (rikiintro2);
				break;
			}
		}
		
		if (soundPlay == 58)
		{
			soundPlay = 0;
			int Introran = UnityEngine.Random.Range (1, 3);
			switch (Introran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (qopintro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (qopintro2);
				break;
			}
		}

		if (soundPlay == 59)
		{
			soundPlay = 0;
			int np = UnityEngine.Random.Range (1, 3);
			switch (np)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (npintro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (npintro2);
				break;
			}
		}
		
		if (soundPlay == 60)
		{
			soundPlay = 0;
		}
		
		// The two sunstrike clips use separate codes, 61 and 62, instead of a random pair, so a
		// caller chooses which one plays.
		if (soundPlay == 61)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (sunstrike1);
		}
		
		if (soundPlay == 62)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (sunstrike2);
		}
		
		if (soundPlay == 63)
		{
			soundPlay = 0;
			// Range(1, 4) gives 1 to 3, one value per ice wall cling clip.
			int cling = UnityEngine.Random.Range (1, 4);
			switch (cling)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (cling1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (cling2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (cling3);
				break;
			}
		}
		
		// Codes 64 and 65 each play one fixed clip.
		if (soundPlay == 64)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (iceblock1);
		}
		
		if (soundPlay == 65)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (runePickup);
		}
		
		if (soundPlay == 66)
		{
			soundPlay = 0;
			// Range(1, 5) gives 1 to 4, so each night clip has a one-in-four chance.
			int nightRand = UnityEngine.Random.Range (1, 5);
			switch (nightRand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (night1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (night2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (night3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (night4);
				break;
			}
		}
		
		if (soundPlay == 67)
		{
			soundPlay = 0;
			// Same one-in-four roll over the four SKSpawn clips.
			int spawn = UnityEngine.Random.Range (1, 5);
			switch (spawn)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (SKSpawn1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (SKSpawn2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (SKSpawn3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (SKSpawn4);
				break;
			}
		}
		
		if (soundPlay == 68)
		{
			soundPlay = 0;
			int painran = UnityEngine.Random.Range (1, 5);
			switch (painran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (SKPain1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (SKPain2);
				break;
			}
		}
		
		if (soundPlay == 69)
		{
			soundPlay = 0;
			int nightRand = UnityEngine.Random.Range (1, 7);
			switch (nightRand)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (nightPain1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (nightPain2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (nightPain3);
				break;
			case 4:
				GetComponent<AudioSource>().PlayOneShot (nightPain4);
				break;
			}
		}
		
		// After code 69, the next handled code is 84. Storm start and storm loop are split so that
		// each can be requested at its own moment.
		if (soundPlay == 84)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (stormStart);
		}
		
		if (soundPlay == 85)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (stormLoop);
		}
		
		if (soundPlay == 86)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (blackHole);
		}
		
		if (soundPlay == 87)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot(deafening);
		}
		
		if (soundPlay == 88)
		{
			soundPlay = 0;
			// PlayOneShot mixes calls on one AudioSource instead of stopping the previous one, so
			// meteor and meteorCast sound at the same time.
			GetComponent<AudioSource>().PlayOneShot (meteor);
			GetComponent<AudioSource>().PlayOneShot (meteorCast);
		}
		
		if (soundPlay == 89)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (meteorImpact);
		}
		
		if (soundPlay == 90)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (empcast);
			// Same layering as code 88: cast and charge start in the same frame.
			GetComponent<AudioSource>().PlayOneShot (empcharge);
		}
		
		if (soundPlay == 91)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (empdischarge);
		}
		
		if (soundPlay == 92)
		{
			soundPlay = 0;
			// Codes 92 to 95 map in order to doublekill, triplekill, ultrakill and rampage, with
			// no random choice.
			GetComponent<AudioSource>().PlayOneShot (doublekill);
		}
		
		if (soundPlay == 93)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (triplekill);
		}
		
		if (soundPlay == 94)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (ultrakill);
		}
		
		if (soundPlay == 95)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (rampage);
		}
		
		// The alacrity field's comment carries no number; this branch gives it code 96.
		if (soundPlay == 96)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (alacrity);
		}
		
		if (soundPlay == 97)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (tornadoStart);
			// Start and play clips overlap from the same frame, as with codes 88 and 90.
			GetComponent<AudioSource>().PlayOneShot (tornadoPlay);
		}
		
		if (soundPlay == 98)
		{
			soundPlay = 0;
			int tuskPainRan = UnityEngine.Random.Range(1, 5);
			switch (tuskPainRan)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (tuskPain1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (tuskPain2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (tuskPain3);
				break;
			}
		}
		
		if (soundPlay == 99)
		{
			soundPlay = 0;
			// Range(1, 4) returns 1 to 3, one per tusk intro clip, each with a one-in-three
			// chance.
			int tuskIntroRan = UnityEngine.Random.Range(1, 4);
			switch (tuskIntroRan)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (tuskIntro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (tuskIntro2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (tuskIntro3);
				break;
			}
		}
		
		if (soundPlay == 100)
		{
			soundPlay = 0;
			// A two-way roll, 1 or 2, chooses between the AA intro clips.
			int AAIntroran = UnityEngine.Random.Range(1, 3);
			switch (AAIntroran)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (AAIntro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (AAIntro2);
				break;
			}
		}
		
		if (soundPlay == 101)
		{
			soundPlay = 0;
			int AAPainRan = UnityEngine.Random.Range(1, 5);
			switch (AAPainRan)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (AAPain1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (AAPain2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (AAPain3);
				break;
			}
		}
		
		if (soundPlay == 102)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (PuckOrb);
		}
		
		if (soundPlay == 103)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (SoulRing);
		}
		
		if (soundPlay == 104)
		{
			soundPlay = 0;
			int WispPainRan = UnityEngine.Random.Range(1, 5);
			switch (WispPainRan)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (WispPain1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (WispPain2);
				break;
			}
		}
		
		if (soundPlay == 105)
		{
			soundPlay = 0;
			int WispIntroRan = UnityEngine.Random.Range(1, 5);
			switch (WispIntroRan)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (WispIntro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (WispIntro2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (WispIntro3);
				break;
			}
		}
		
		if (soundPlay == 106)
		{
			soundPlay = 0;
			int LifePainRan = UnityEngine.Random.Range(1, 5);
			switch (LifePainRan)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (LifePain1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (LifePain2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (LifePain3);
				break;
			}
		}
		
		if (soundPlay == 107)
		{
			soundPlay = 0;
			int LifeIntroRan = UnityEngine.Random.Range(1, 5);
			switch (LifeIntroRan)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (LifeIntro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (LifeIntro2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (LifeIntro3);
				break;
			}
		}
		
		if (soundPlay == 108)
		{
			soundPlay = 0;
			int BHPainRan = UnityEngine.Random.Range(1, 5);
			switch (BHPainRan)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (BHPain1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (BHPain2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (BHPain3);
				break;
			}
		}
		
		if (soundPlay == 109)
		{
			soundPlay = 0;
			int BHIntroRan = UnityEngine.Random.Range(1, 5);
			switch (BHIntroRan)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (BHIntro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (BHIntro2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (BHIntro3);
				break;
			}
		}
		
		if (soundPlay == 110)
		{
			soundPlay = 0;
			// Channel and release are separate codes, 110 and 111, each a single fixed clip.
			GetComponent<AudioSource>().PlayOneShot (powerShotChannel);
		}
		
		if (soundPlay == 111)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (powerShotOut);
		}
		
		if (soundPlay == 112)
		{
			soundPlay = 0;
			// Codes 112 to 116 each play one fixed clip: arrow, mine plant, mine explosion,
			// fissure and charge.
			GetComponent<AudioSource>().PlayOneShot (miranaArrow);
		}
		
		if (soundPlay == 113)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (MinePlant);
		}
		
		if (soundPlay == 114)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (MineExplode);
		}
		
		if (soundPlay == 115)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (Fissure);
		}
		
		if (soundPlay == 116)
		{
			soundPlay = 0;
			GetComponent<AudioSource>().PlayOneShot (Charge);
		}
		
		if (soundPlay == 117)
		{
			soundPlay = 0;
			// Arc pain and intro, codes 117 and 118, are the last branches. A new sound needs a
			// clip field above and an if-block here, using a code that no other branch already
			// handles. The new block must also reset soundPlay to 0.
			int ArcPainRan = UnityEngine.Random.Range(1, 5);
			switch (ArcPainRan)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (ArcPain1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (ArcPain2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (ArcPain3);
				break;
			}
		}
		
		if (soundPlay == 118)
		{
			soundPlay = 0;
			int ArcIntroRan = UnityEngine.Random.Range(1, 5);
			switch (ArcIntroRan)
			{
			case 1:
				GetComponent<AudioSource>().PlayOneShot (ArcIntro1);
				break;
			case 2:
				GetComponent<AudioSource>().PlayOneShot (ArcIntro2);
				break;
			case 3:
				GetComponent<AudioSource>().PlayOneShot (ArcIntro3);
				break;
			}
		}
	}
}
