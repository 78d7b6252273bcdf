/*
 * Moves the object held in cuce one step along the x or z axis per command, turning it first to
 * the heading that belongs to that direction. A move starts from a held W, A, S or D key, from one
 * of the four public button methods, or from a mouse swipe, and each of these sets one of the
 * flags sag, sol, yukari or asgi. Update then advances that move a little each frame until the
 * object passes the stop coordinate, clamps it there and clears the flag. Current facing is read
 * from the offset between satnaving and cuce, and that offset selects which turn-and-walk branch
 * runs. After each arrival a short cooldown blocks new moves, and state shared with other scripts
 * passes through PlayerPrefs keys such as dwarf_stop, dusme, kilit and cucehareket_cubuk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class cuce_sag_button : MonoBehaviour
{
	/// <summary>
	/// Scene name the three coroutines load after their wait. The constructor sets the default, and
	/// a value serialized in the Inspector replaces it.
	/// </summary>
	public string olunce_gidilen_yer;

	/// <summary>
	/// Seconds left before Update clears a dwarf_stop of 1 back to 0. Start sets it to 5, and
	/// Update sets it back to 5 each time it runs out.
	/// </summary>
	public float portal_sayac;

	/// <summary>
	/// When true, mouse swipes are ignored and only keys or button methods start moves. Start sets
	/// it from the Button_kontol key: 0 (also what a never-written key reads) gives true, 1 gives
	/// false, and any other value keeps the serialized setting.
	/// </summary>
	public bool buttonlu_ise_tikkoy;

	/// <summary>
	/// Set by an accepted mouse press. The direction chosen from the following swipe writes cubuk's
	/// height to troll_cubuk and clears this flag, so only one height is stored per press.
	/// </summary>
	public bool troll_killitti;

	public GameObject cubuk;

	/// <summary>
	/// Threshold for the stored troll_cubuk height. Below it, while cubuk is active, Update sets
	/// kilit to 1 each frame.
	/// </summary>
	public float cubuk_sayi;

	/// <summary>
	/// Degrees turned so far in the current turn, growing by hiz per second. It is reset to 0 when
	/// a turn snaps to its final heading or when a turning move arrives.
	/// </summary>
	public float dolgunluk;

	/// <summary>
	/// Distance walked after a turn, added to bilinen to place the object. It shrinks below 0 for
	/// moves toward -x or -z and is reset to 0 on arrival.
	/// </summary>
	public float dolgunluk_2;

	/// <summary>
	/// True while a turn may still run. Every move start sets it and the snap to the final heading
	/// clears it, so the turn code does not rotate again after the snap.
	/// </summary>
	public bool dolgunluk_01;

	/// <summary>
	/// Axis coordinate captured on each frame of a turn: x for sag and sol, z for yukari and asgi.
	/// It is the base that dolgunluk_2 is added to during the walk.
	/// </summary>
	public float bilinen;

	public Animator animator;

	/// <summary>
	/// Cooldown timer counted down in Update and reset to zamanlama_sayisi at each arrival.
	/// </summary>
	public float zamanlama;

	/// <summary>
	/// True while the cooldown runs; every move start path refuses to start while it is set. It
	/// starts true, so the first move waits for the cooldown that Start arms.
	/// </summary>
	public bool zamanlamad;

	/// <summary>
	/// Cooldown length in seconds. Start overwrites it with 0.35 whatever the constructor or
	/// Inspector gave.
	/// </summary>
	public float zamanlama_sayisi;

	/// <summary>
	/// Step length along x: an x move stops at varx plus or minus this value.
	/// </summary>
	public float mesafe;

	/// <summary>
	/// Step length along z, used the same way with varz.
	/// </summary>
	public float mesafez;

	/// <summary>
	/// True when a new mouse press may be taken. It is cleared once a swipe is read and set again
	/// on arrival or when the swipe is cancelled.
	/// </summary>
	public bool basma;

	public bool Oynanma_1;

	public Text delilim;

	public Text delilim_2;

	public GameObject cuce;

	public float aci;

	public float dalga;

	public int farx;

	public int fary;

	/// <summary>
	/// Turn speed in degrees per second.
	/// </summary>
	public float hiz;

	/// <summary>
	/// Walk speed in units per second along the move axis.
	/// </summary>
	public float hiz_yurume;

	public float hiz_yurume_2;

	/// <summary>
	/// Its offset from cuce, read after its y rotation is set to 0, gives the current facing. Only
	/// the exact x/z offsets (1,0), (0,1), (-1,0) and (0,-1) select any turn or walk branch.
	/// </summary>
	public GameObject satnaving;

	/// <summary>
	/// Start coordinates truncated toward zero by the int cast, and the stop point is built from
	/// them. With mesafe 1, a sag move from x 3.7 stops at 4, so the step is only 0.3 long.
	/// </summary>
	public int varx;

	public int varz;

	public int yokx;

	public int yoky;

	/// <summary>
	/// x part of the satnaving offset, compared with the exact values 1, 0 and -1 to pick a branch;
	/// Hunterz works the same way for z.
	/// </summary>
	public float Hunterx;

	public float Hunterz;

	/// <summary>
	/// True between reading a swipe on release and choosing its direction. While it is set, a new
	/// press is refused.
	/// </summary>
	public bool sonmohikan;

	/// <summary>
	/// Screen position of the accepted press, in whole pixels.
	/// </summary>
	public int movx;

	public int movy;

	/// <summary>
	/// Screen position of the release, in whole pixels.
	/// </summary>
	public int endx;

	public int endy;

	/// <summary>
	/// Direction flags. At most one is set at a time, because every start path requires all four to
	/// be false. sag moves toward +x, sol toward -x, yukari toward +z and asgi toward -z.
	/// </summary>
	public bool sag;

	public bool sol;

	public bool yukari;

	public bool asgi;

	public string arac;

	/// <summary>
	/// Count of moves started since Start. At arrival the Falling animation starts unless the dusme
	/// key holds the same count.
	/// </summary>
	public int dusme_1;

	/// <summary>
	/// Field defaults. Unity may replace them with serialized values after construction, and Start
	/// sets zamanlama_sayisi and zamanlama again.
	/// </summary>
	public cuce_sag_button()
	{
		olunce_gidilen_yer = "LevelSelect_0_20";
		dolgunluk_01 = true;
		zamanlama = 1f;
		zamanlamad = true;
		zamanlama_sayisi = 0.31f;
		basma = true;
		arac = "delil";
	}

	/// <summary>
	/// Resets the PlayerPrefs keys this script shares for the new scene: cucehareket_cubuk,
	/// dwarf_stop, kilit and dusme. It also caches the Animator that every start guard and arrival
	/// reads.
	/// </summary>
	public virtual void Start()
	{
		if (PlayerPrefs.GetInt("Button_kontol") == 0)
		{
			buttonlu_ise_tikkoy = true;
		}
		if (PlayerPrefs.GetInt("Button_kontol") == 1)
		{
			buttonlu_ise_tikkoy = false;
		}
		PlayerPrefs.SetInt("cucehareket_cubuk", 0);
		portal_sayac = 5f;
		PlayerPrefs.SetFloat("dwarf_stop", 0f);
		animator = GetComponent<Animator>();
		PlayerPrefs.SetFloat("kilit", 0f);
		PlayerPrefs.SetInt("dusme", 0);
		dusme_1 = 0;
		// The cooldown is armed at once. Since zamanlamad is still true from the constructor,
		// moves are refused for the first 0.35 seconds.
		zamanlama_sayisi = 0.35f;
		zamanlama = zamanlama_sayisi;
		PlayerPrefs.SetFloat("dwarf_stop", 0f);
	}

	/// <summary>
	/// Runs one frame in a fixed order: key input, the dwarf_stop countdown, the cooldown, reading
	/// a swipe, choosing its direction, one step of whichever move flag is set, and last the kilit
	/// check. Because the direction is chosen in the same frame as the release, a swipe's move
	/// starts on that frame.
	/// </summary>
	public virtual void Update()
	{
		// dogru is only ever true, so the comparisons with it below are plain truth tests.
		bool dogru = true;
		// A held key calls its method every frame, and a new step starts as soon as the last
		// cooldown ends. Keys are tested in the order D, A, S, W, and each later call is refused
		// once a flag is set, so with several keys held the earliest one wins.
		if (Input.GetKey("d"))
		{
			sag_button();
		}
		if (Input.GetKey("a"))
		{
			sol_button();
		}
		if (Input.GetKey("s"))
		{
			assa_button();
		}
		if (Input.GetKey("w"))
		{
			yukari_button();
		}
		// While dwarf_stop is 1, portal_sayac counts down. After 5 seconds the flag is cleared and
		// the counter reset, which lets the start guards pass again.
		if (PlayerPrefs.GetFloat("dwarf_stop") == 1f)
		{
			portal_sayac -= 1 * Time.deltaTime;
			if (!(portal_sayac > 0f))
			{
				PlayerPrefs.SetFloat("dwarf_stop", 0f);
				portal_sayac = 5f;
			}
		}
		// The timer counts down only while above 0, and once it reaches 0 the cooldown flag
		// clears. At 0.02 seconds per frame, 0.35 reaches 0 after 18 frames.
		if (!(zamanlama <= 0f))
		{
			zamanlama -= 1 * Time.deltaTime;
		}
		if (!(zamanlama > 0f))
		{
			zamanlamad = false;
		}
		// A press is taken only when none of these are active: a move, a pending swipe, the
		// Walking or Falling animation, the cooldown, swipe-off mode or dwarf_stop. It stores the
		// press point, writes 1 to ejder and arms troll_killitti.
		if (Input.GetMouseButtonDown(0) && !sonmohikan && !sag && !sol && !yukari && !asgi && !animator.GetBool("Walking") && !zamanlamad && !animator.GetBool("Falling") && !buttonlu_ise_tikkoy && PlayerPrefs.GetFloat("dwarf_stop") == 0f && basma)
		{
			movx = (int)Input.mousePosition.x;
			movy = (int)Input.mousePosition.y;
			PlayerPrefs.SetInt("ejder", 1);
			troll_killitti = true;
		}
		// This outer test leaves out basma and sonmohikan, so the inner test decides whether a
		// press is waiting to be read.
		if (Input.GetMouseButtonUp(0) && !sag && !sol && !yukari && !asgi && !animator.GetBool("Walking") && !zamanlamad && !animator.GetBool("Falling") && !buttonlu_ise_tikkoy && PlayerPrefs.GetFloat("dwarf_stop") == 0f)
		{
			if (basma && !sag && !sol && !yukari && !asgi)
			{
				endx = (int)Input.mousePosition.x;
				endy = (int)Input.mousePosition.y;
				int sabitAci = 0;
				// satnaving's y rotation is zeroed before its offset is read, the same as in the
				// button methods, so the offset depends only on where satnaving sits relative to
				// cuce.
				Vector3 eulerAngles = satnaving.transform.eulerAngles;
				eulerAngles.y = sabitAci;
				satnaving.transform.eulerAngles = eulerAngles;
				Hunterx = satnaving.transform.position.x - cuce.transform.position.x;
				Hunterz = satnaving.transform.position.z - cuce.transform.position.z;
				varx = (int)cuce.transform.position.x;
				varz = (int)cuce.transform.position.z;
				// farx and fary become absolute pixel distances. When the two coordinates are
				// equal the old value stays, but the tests just below cancel both of those cases.
				if (movx > endx)
				{
					farx = movx - endx;
				}
				if (movx < endx)
				{
					farx = endx - movx;
				}
				if (movy > endy)
				{
					fary = movy - endy;
				}
				if (movy < endy)
				{
					fary = endy - movy;
				}
				// Marks the swipe as read and blocks further presses until the move arrives or the
				// swipe is cancelled.
				sonmohikan = true;
				basma = false;
			}
			// A release at the same x or y as the press, or as far along x as along y, cancels the
			// swipe and re-arms the press. Even a clear horizontal swipe with no vertical drift is
			// dropped this way.
			if (movx == endx || farx == fary)
			{
				sonmohikan = false;
				basma = true;
			}
			if (movy == endy)
			{
				sonmohikan = false;
				basma = true;
			}
		}
		// Picks one direction from the dominant axis.
		if (sonmohikan == dogru)
		{
			// Screen y grows upward. A press at (300,200) released at (100,230) gives farx 200 and
			// fary 30, which selects sol. A larger vertical distance selects asgi when the release
			// is lower and yukari when it is higher. The chosen branch sets its flag, so the
			// all-false tests of the later branches fail.
			if (movx > endx && farx > fary && !sag && !sol && !yukari && !asgi)
			{
				// Only the first direction after a press stores cubuk's height. Key and button
				// starts never write troll_cubuk.
				if (troll_killitti)
				{
					PlayerPrefs.SetFloat("troll_cubuk", cubuk.gameObject.transform.position.y);
					troll_killitti = false;
				}
				// Swipe starts do not write ejderhareket, hareket_yoni or the cucehareket keys the
				// way the button methods do.
				animator.SetBool("Walking", true);
				dusme_1++;
				dolgunluk_01 = true;
				sol = true;
				// The other swipe branches leave dolgunluk alone. The turning branches reset it at
				// arrival, and the direct walks never change it.
				dolgunluk = 0f;
				sonmohikan = false;
			}
			if (movx < endx && farx > fary && !sag && !sol && !yukari && !asgi)
			{
				if (troll_killitti)
				{
					PlayerPrefs.SetFloat("troll_cubuk", cubuk.gameObject.transform.position.y);
					troll_killitti = false;
				}
				animator.SetBool("Walking", true);
				dusme_1++;
				dolgunluk_01 = true;
				sag = true;
				sonmohikan = false;
			}
			if (movy > endy && fary > farx && !sag && !sol && !yukari && !asgi)
			{
				if (troll_killitti)
				{
					PlayerPrefs.SetFloat("troll_cubuk", cubuk.gameObject.transform.position.y);
					troll_killitti = false;
				}
				animator.SetBool("Walking", true);
				dusme_1++;
				dolgunluk_01 = true;
				asgi = true;
				sonmohikan = false;
			}
			if (movy < endy && fary > farx && !sag && !sol && !yukari && !asgi)
			{
				if (troll_killitti)
				{
					PlayerPrefs.SetFloat("troll_cubuk", cubuk.gameObject.transform.position.y);
					troll_killitti = false;
				}
				animator.SetBool("Walking", true);
				dusme_1++;
				dolgunluk_01 = true;
				yukari = true;
				sonmohikan = false;
			}
		}
		// Move toward +x, finished at heading 0. One branch below runs for each starting facing:
		// already facing +x walks straight, and any other facing turns first, then walks from
		// bilinen.
		if (sag)
		{
			// Already at heading 0: adds hiz_yurume times deltaTime to x each frame. Arrival is
			// seen only after overshooting varx + mesafe, so x is clamped back: with varx 3 and
			// mesafe 1, an x of 4.03 becomes 4.
			if (Hunterx == 1f && Hunterz == 0f)
			{
				float hedef = cuce.transform.position.x + 1 * Time.deltaTime * hiz_yurume;
				Vector3 position = cuce.transform.position;
				position.x = hedef;
				cuce.transform.position = position;
				// Each arrival block ends Walking, restarts the cooldown, clears the move flag and
				// cucehareket_cubuk, re-arms mouse presses and may start Falling. Every arrival
				// block below repeats these steps.
				if (!(varx + mesafe >= cuce.transform.position.x))
				{
					float sinir = varx + mesafe;
					Vector3 position2 = cuce.transform.position;
					position2.x = sinir;
					cuce.transform.position = position2;
					animator.SetBool("Walking", false);
					zamanlama = zamanlama_sayisi;
					zamanlamad = true;
					sag = false;
					PlayerPrefs.SetInt("cucehareket_cubuk", 0);
					basma = true;
					// Start sets dusme to 0, and dusme_1 goes up with each move start. After the
					// first move, the Falling animation starts unless dusme has been written with
					// the new count before arrival.
					if (PlayerPrefs.GetInt("dusme") != dusme_1)
					{
						animator.SetBool("Falling", true);
					}
				}
			}
			// From heading 270, offset (0,1): turns to 270 + dolgunluk, which Unity reports
			// wrapped past 360 as small angles. Once dolgunluk exceeds 90 the heading snaps to
			// exactly 0.
			if (Hunterx == 0f && Hunterz == 1f)
			{
				// The turn runs while the heading is not exactly 0 and dolgunluk_01 is still true.
				// bilinen keeps the x where the turn happens, so the walk starts from there.
				if (cuce.transform.eulerAngles.y != 0f && dolgunluk_01 == dogru)
				{
					dolgunluk += 1 * Time.deltaTime * hiz;
					float hedefAci = 270f + dolgunluk;
					Vector3 eulerAngles2 = cuce.transform.eulerAngles;
					eulerAngles2.y = hedefAci;
					cuce.transform.eulerAngles = eulerAngles2;
					bilinen = cuce.transform.position.x;
				}
				if (!(dolgunluk <= 90f) && dolgunluk_01 == dogru)
				{
					dolgunluk = 0f;
					dolgunluk_01 = false;
					int sabitAci = 0;
					Vector3 eulerAngles3 = cuce.transform.eulerAngles;
					eulerAngles3.y = sabitAci;
					cuce.transform.eulerAngles = eulerAngles3;
				}
				// Walking waits until the heading reads exactly 0. From then on x is set to
				// bilinen + dolgunluk_2, not stepped from the current position.
				if (cuce.transform.eulerAngles.y == 0f)
				{
					dolgunluk_2 += 1 * Time.deltaTime * hiz_yurume;
					float hedef = bilinen + dolgunluk_2;
					Vector3 position3 = cuce.transform.position;
					position3.x = hedef;
					cuce.transform.position = position3;
					if (!(varx + mesafe >= cuce.transform.position.x))
					{
						animator.SetBool("Walking", false);
						float sinir = varx + mesafe;
						Vector3 position4 = cuce.transform.position;
						position4.x = sinir;
						cuce.transform.position = position4;
						dolgunluk = 0f;
						dolgunluk_2 = 0f;
						sag = false;
						PlayerPrefs.SetInt("cucehareket_cubuk", 0);
						zamanlama = zamanlama_sayisi;
						zamanlamad = true;
						basma = true;
						if (PlayerPrefs.GetInt("dusme") != dusme_1)
						{
							animator.SetBool("Falling", true);
						}
					}
				}
			}
			// From heading 180: turns to 180 + dolgunluk, a half turn, and snaps to 0 once
			// dolgunluk reaches 180.
			if (Hunterx == -1f && Hunterz == 0f)
			{
				if (cuce.transform.eulerAngles.y != 0f && dolgunluk_01 == dogru)
				{
					dolgunluk += 1 * Time.deltaTime * hiz;
					float hedefAci = 180f + dolgunluk;
					Vector3 eulerAngles4 = cuce.transform.eulerAngles;
					eulerAngles4.y = hedefAci;
					cuce.transform.eulerAngles = eulerAngles4;
					bilinen = cuce.transform.position.x;
				}
				if (!(dolgunluk < 180f) && dolgunluk_01 == dogru)
				{
					dolgunluk = 0f;
					dolgunluk_01 = false;
					int sabitAci = 0;
					Vector3 eulerAngles5 = cuce.transform.eulerAngles;
					eulerAngles5.y = sabitAci;
					cuce.transform.eulerAngles = eulerAngles5;
				}
				if (cuce.transform.eulerAngles.y == 0f)
				{
					dolgunluk_2 += 1 * Time.deltaTime * hiz_yurume;
					float hedef = bilinen + dolgunluk_2;
					Vector3 position5 = cuce.transform.position;
					position5.x = hedef;
					cuce.transform.position = position5;
					if (!(varx + mesafe >= cuce.transform.position.x))
					{
						animator.SetBool("Walking", false);
						float sinir = varx + mesafe;
						Vector3 position6 = cuce.transform.position;
						position6.x = sinir;
						cuce.transform.position = position6;
						dolgunluk = 0f;
						dolgunluk_2 = 0f;
						sag = false;
						PlayerPrefs.SetInt("cucehareket_cubuk", 0);
						zamanlama = zamanlama_sayisi;
						zamanlamad = true;
						basma = true;
						if (PlayerPrefs.GetInt("dusme") != dusme_1)
						{
							animator.SetBool("Falling", true);
						}
					}
				}
			}
			// From heading 90: turns to 90 − dolgunluk, back toward 0, and snaps once more than 90
			// degrees have been turned.
			if (Hunterx == 0f && Hunterz == -1f)
			{
				if (cuce.transform.eulerAngles.y != 0f && dolgunluk_01 == dogru)
				{
					dolgunluk += 1 * Time.deltaTime * hiz;
					float hedefAci = 90f - dolgunluk;
					Vector3 eulerAngles6 = cuce.transform.eulerAngles;
					eulerAngles6.y = hedefAci;
					cuce.transform.eulerAngles = eulerAngles6;
					bilinen = cuce.transform.position.x;
				}
				if (!(dolgunluk <= 90f) && dolgunluk_01 == dogru)
				{
					dolgunluk = 0f;
					dolgunluk_01 = false;
					int sabitAci = 0;
					Vector3 eulerAngles7 = cuce.transform.eulerAngles;
					eulerAngles7.y = sabitAci;
					cuce.transform.eulerAngles = eulerAngles7;
				}
				if (cuce.transform.eulerAngles.y == 0f)
				{
					dolgunluk_2 += 1 * Time.deltaTime * hiz_yurume;
					float hedef = bilinen + dolgunluk_2;
					Vector3 position7 = cuce.transform.position;
					position7.x = hedef;
					cuce.transform.position = position7;
					if (!(varx + mesafe >= cuce.transform.position.x))
					{
						animator.SetBool("Walking", false);
						float sinir = varx + mesafe;
						Vector3 position8 = cuce.transform.position;
						position8.x = sinir;
						cuce.transform.position = position8;
						dolgunluk = 0f;
						dolgunluk_2 = 0f;
						sag = false;
						PlayerPrefs.SetInt("cucehareket_cubuk", 0);
						zamanlama = zamanlama_sayisi;
						zamanlamad = true;
						basma = true;
						if (PlayerPrefs.GetInt("dusme") != dusme_1)
						{
							animator.SetBool("Falling", true);
						}
					}
				}
			}
		}
		// Move toward -x, finished at heading 180. The walk subtracts from dolgunluk_2 and stops
		// once x drops below varx − mesafe.
		if (sol)
		{
			// From heading 0: the turn runs while the heading reads above -1 and below 179, and it
			// snaps to 180 after more than 178 degrees.
			if (Hunterx == 1f && Hunterz == 0f)
			{
				if (!(cuce.transform.eulerAngles.y <= -1f) && !(cuce.transform.eulerAngles.y >= 179f) && dolgunluk_01 == dogru)
				{
					dolgunluk += 1 * Time.deltaTime * hiz;
					float hedefAci = 0f + dolgunluk;
					Vector3 eulerAngles8 = cuce.transform.eulerAngles;
					eulerAngles8.y = hedefAci;
					cuce.transform.eulerAngles = eulerAngles8;
					bilinen = cuce.transform.position.x;
				}
				if (!(dolgunluk <= 178f) && dolgunluk_01 == dogru)
				{
					dolgunluk = 0f;
					dolgunluk_01 = false;
					int sabitAci = 180;
					Vector3 eulerAngles9 = cuce.transform.eulerAngles;
					eulerAngles9.y = sabitAci;
					cuce.transform.eulerAngles = eulerAngles9;
				}
				// The walk accepts any heading from 180 to 180.001, not only exactly 180.
				if (!(cuce.transform.eulerAngles.y < 180f) && !(cuce.transform.eulerAngles.y > 180.001f))
				{
					dolgunluk_2 -= 1 * Time.deltaTime * hiz_yurume;
					float hedef = bilinen + dolgunluk_2;
					Vector3 position9 = cuce.transform.position;
					position9.x = hedef;
					cuce.transform.position = position9;
					// Stop test mirrored for -x: with varx 3 and mesafe 1, the object is clamped
					// at 2 once x passes below it.
					if (!(varx - mesafe <= cuce.transform.position.x))
					{
						animator.SetBool("Walking", false);
						float sinir = varx - mesafe;
						Vector3 position10 = cuce.transform.position;
						position10.x = sinir;
						cuce.transform.position = position10;
						dolgunluk = 0f;
						dolgunluk_2 = 0f;
						sol = false;
						PlayerPrefs.SetInt("cucehareket_cubuk", 0);
						zamanlama = zamanlama_sayisi;
						zamanlamad = true;
						basma = true;
						if (PlayerPrefs.GetInt("dusme") != dusme_1)
						{
							animator.SetBool("Falling", true);
						}
					}
				}
			}
			// From heading 270: turns to 270 − dolgunluk while the heading is above 181 and below
			// 271, then snaps to 180 after more than 89 degrees.
			if (Hunterx == 0f && Hunterz == 1f)
			{
				if (!(cuce.transform.eulerAngles.y <= 181f) && !(cuce.transform.eulerAngles.y >= 271f) && dolgunluk_01 == dogru)
				{
					dolgunluk += 1 * Time.deltaTime * hiz;
					float hedefAci = 270f - dolgunluk;
					Vector3 eulerAngles10 = cuce.transform.eulerAngles;
					eulerAngles10.y = hedefAci;
					cuce.transform.eulerAngles = eulerAngles10;
					bilinen = cuce.transform.position.x;
				}
				if (!(dolgunluk <= 89f) && dolgunluk_01 == dogru)
				{
					dolgunluk = 0f;
					dolgunluk_01 = false;
					int sabitAci = 180;
					Vector3 eulerAngles11 = cuce.transform.eulerAngles;
					eulerAngles11.y = sabitAci;
					cuce.transform.eulerAngles = eulerAngles11;
				}
				if (!(cuce.transform.eulerAngles.y < 180f) && !(cuce.transform.eulerAngles.y > 180.001f))
				{
					dolgunluk_2 -= 1 * Time.deltaTime * hiz_yurume;
					float hedef = bilinen + dolgunluk_2;
					Vector3 position11 = cuce.transform.position;
					position11.x = hedef;
					cuce.transform.position = position11;
					if (!(varx - mesafe <= cuce.transform.position.x))
					{
						animator.SetBool("Walking", false);
						float sinir = varx - mesafe;
						Vector3 position12 = cuce.transform.position;
						position12.x = sinir;
						cuce.transform.position = position12;
						dolgunluk = 0f;
						dolgunluk_2 = 0f;
						sol = false;
						PlayerPrefs.SetInt("cucehareket_cubuk", 0);
						zamanlama = zamanlama_sayisi;
						zamanlamad = true;
						basma = true;
						if (PlayerPrefs.GetInt("dusme") != dusme_1)
						{
							animator.SetBool("Falling", true);
						}
					}
				}
			}
			// Already at heading 180: lowers x directly each frame.
			if (Hunterx == -1f && Hunterz == 0f)
			{
				float hedef = cuce.transform.position.x - 1 * Time.deltaTime * hiz_yurume;
				Vector3 position13 = cuce.transform.position;
				position13.x = hedef;
				cuce.transform.position = position13;
				// Truncation toward zero changes the step for negative x: starting at -2.5, varx
				// is -2, so with mesafe 1 the step ends at -3, only 0.5 away.
				if (!(varx - mesafe <= cuce.transform.position.x))
				{
					animator.SetBool("Walking", false);
					float sinir = varx - mesafe;
					Vector3 position14 = cuce.transform.position;
					position14.x = sinir;
					cuce.transform.position = position14;
					sol = false;
					PlayerPrefs.SetInt("cucehareket_cubuk", 0);
					zamanlama = zamanlama_sayisi;
					zamanlamad = true;
					basma = true;
					if (PlayerPrefs.GetInt("dusme") != dusme_1)
					{
						animator.SetBool("Falling", true);
					}
				}
			}
			// From heading 90: turns to 90 + dolgunluk while the heading is above 89 and below
			// 178, then snaps to 180 after more than 89 degrees. Its walk window reaches 180.101.
			if (Hunterx == 0f && Hunterz == -1f)
			{
				if (!(cuce.transform.eulerAngles.y <= 89f) && !(cuce.transform.eulerAngles.y >= 178f) && dolgunluk_01 == dogru)
				{
					dolgunluk += 1 * Time.deltaTime * hiz;
					float hedefAci = 90f + dolgunluk;
					Vector3 eulerAngles12 = cuce.transform.eulerAngles;
					eulerAngles12.y = hedefAci;
					cuce.transform.eulerAngles = eulerAngles12;
					bilinen = cuce.transform.position.x;
				}
				if (!(dolgunluk <= 89f) && dolgunluk_01 == dogru)
				{
					dolgunluk = 0f;
					dolgunluk_01 = false;
					int sabitAci = 180;
					Vector3 eulerAngles13 = cuce.transform.eulerAngles;
					eulerAngles13.y = sabitAci;
					cuce.transform.eulerAngles = eulerAngles13;
				}
				if (!(cuce.transform.eulerAngles.y < 180f) && !(cuce.transform.eulerAngles.y > 180.101f))
				{
					dolgunluk_2 -= 1 * Time.deltaTime * hiz_yurume;
					float hedef = bilinen + dolgunluk_2;
					Vector3 position15 = cuce.transform.position;
					position15.x = hedef;
					cuce.transform.position = position15;
					if (!(varx - mesafe <= cuce.transform.position.x))
					{
						animator.SetBool("Walking", false);
						float sinir = varx - mesafe;
						Vector3 position16 = cuce.transform.position;
						position16.x = sinir;
						cuce.transform.position = position16;
						dolgunluk = 0f;
						dolgunluk_2 = 0f;
						sol = false;
						PlayerPrefs.SetInt("cucehareket_cubuk", 0);
						zamanlama = zamanlama_sayisi;
						zamanlamad = true;
						basma = true;
						if (PlayerPrefs.GetInt("dusme") != dusme_1)
						{
							animator.SetBool("Falling", true);
						}
					}
				}
			}
		}
		// Move toward +z, finished at heading 270. bilinen, dolgunluk_2 and the clamp all work on
		// z with varz and mesafez.
		if (yukari == dogru)
		{
			// From heading 0: turns to 360 − dolgunluk. The snap test below checks neither
			// dolgunluk_01 nor resets dolgunluk, so the snap to 270 repeats every frame until
			// arrival resets dolgunluk.
			if (Hunterx == 1f && Hunterz == 0f)
			{
				if (cuce.transform.eulerAngles.y != 270f && dolgunluk_01 == dogru)
				{
					dolgunluk += 1 * Time.deltaTime * hiz;
					float hedefAci = 360f - dolgunluk;
					Vector3 eulerAngles14 = cuce.transform.eulerAngles;
					eulerAngles14.y = hedefAci;
					cuce.transform.eulerAngles = eulerAngles14;
					bilinen = cuce.transform.position.z;
				}
				if (!(dolgunluk < 90f))
				{
					dolgunluk_01 = false;
					int sabitAci = 270;
					Vector3 eulerAngles15 = cuce.transform.eulerAngles;
					eulerAngles15.y = sabitAci;
					cuce.transform.eulerAngles = eulerAngles15;
				}
				if (cuce.transform.eulerAngles.y == 270f)
				{
					dolgunluk_2 += 1 * Time.deltaTime * hiz_yurume;
					float hedef = bilinen + dolgunluk_2;
					Vector3 position17 = cuce.transform.position;
					position17.z = hedef;
					cuce.transform.position = position17;
					if (!(varz + mesafez >= cuce.transform.position.z))
					{
						float sinir = varz + mesafez;
						Vector3 position18 = cuce.transform.position;
						position18.z = sinir;
						cuce.transform.position = position18;
						animator.SetBool("Walking", false);
						dolgunluk = 0f;
						dolgunluk_2 = 0f;
						zamanlama = zamanlama_sayisi;
						zamanlamad = true;
						yukari = false;
						PlayerPrefs.SetInt("cucehareket_cubuk", 0);
						basma = true;
						if (PlayerPrefs.GetInt("dusme") != dusme_1)
						{
							animator.SetBool("Falling", true);
						}
					}
				}
			}
			// Already at heading 270: raises z directly each frame.
			if (Hunterx == 0f && Hunterz == 1f)
			{
				float hedef = cuce.transform.position.z + 1 * Time.deltaTime * hiz_yurume;
				Vector3 position19 = cuce.transform.position;
				position19.z = hedef;
				cuce.transform.position = position19;
				if (!(varz + mesafez >= cuce.transform.position.z))
				{
					animator.SetBool("Walking", false);
					float sinir = varz + mesafez;
					Vector3 position20 = cuce.transform.position;
					position20.z = sinir;
					cuce.transform.position = position20;
					yukari = false;
					PlayerPrefs.SetInt("cucehareket_cubuk", 0);
					zamanlama = zamanlama_sayisi;
					zamanlamad = true;
					basma = true;
					if (PlayerPrefs.GetInt("dusme") != dusme_1)
					{
						animator.SetBool("Falling", true);
					}
				}
			}
			// From heading 180: turns to 180 + dolgunluk while the heading is above 179 and below
			// 269, then snaps to 270 after more than 89 degrees.
			if (Hunterx == -1f && Hunterz == 0f)
			{
				if (!(cuce.transform.eulerAngles.y <= 179f) && !(cuce.transform.eulerAngles.y >= 269f) && dolgunluk_01 == dogru)
				{
					dolgunluk += 1 * Time.deltaTime * hiz;
					float hedefAci = 180f + dolgunluk;
					Vector3 eulerAngles16 = cuce.transform.eulerAngles;
					eulerAngles16.y = hedefAci;
					cuce.transform.eulerAngles = eulerAngles16;
					bilinen = cuce.transform.position.z;
				}
				if (!(dolgunluk <= 89f) && dolgunluk_01 == dogru)
				{
					dolgunluk = 0f;
					dolgunluk_01 = false;
					int sabitAci = 270;
					Vector3 eulerAngles17 = cuce.transform.eulerAngles;
					eulerAngles17.y = sabitAci;
					cuce.transform.eulerAngles = eulerAngles17;
				}
				if (!(cuce.transform.eulerAngles.y < 270f) && !(cuce.transform.eulerAngles.y > 270.001f))
				{
					dolgunluk_2 += 1 * Time.deltaTime * hiz_yurume;
					float hedef = bilinen + dolgunluk_2;
					Vector3 position21 = cuce.transform.position;
					position21.z = hedef;
					cuce.transform.position = position21;
					if (!(varz + mesafez >= cuce.transform.position.z))
					{
						animator.SetBool("Walking", false);
						float sinir = varz + mesafez;
						Vector3 position22 = cuce.transform.position;
						position22.z = sinir;
						cuce.transform.position = position22;
						dolgunluk = 0f;
						dolgunluk_2 = 0f;
						yukari = false;
						PlayerPrefs.SetInt("cucehareket_cubuk", 0);
						zamanlama = zamanlama_sayisi;
						zamanlamad = true;
						basma = true;
						if (PlayerPrefs.GetInt("dusme") != dusme_1)
						{
							animator.SetBool("Falling", true);
						}
					}
				}
			}
			// From heading 90: turns to 90 + dolgunluk while the heading is above 89 and below
			// 269. This half turn snaps to 270 after more than 179 degrees.
			if (Hunterx == 0f && Hunterz == -1f)
			{
				if (!(cuce.transform.eulerAngles.y <= 89f) && !(cuce.transform.eulerAngles.y >= 269f) && dolgunluk_01 == dogru)
				{
					dolgunluk += 1 * Time.deltaTime * hiz;
					float hedefAci = 90f + dolgunluk;
					Vector3 eulerAngles18 = cuce.transform.eulerAngles;
					eulerAngles18.y = hedefAci;
					cuce.transform.eulerAngles = eulerAngles18;
					bilinen = cuce.transform.position.z;
				}
				if (!(dolgunluk <= 179f) && dolgunluk_01 == dogru)
				{
					dolgunluk = 0f;
					dolgunluk_01 = false;
					int sabitAci = 270;
					Vector3 eulerAngles19 = cuce.transform.eulerAngles;
					eulerAngles19.y = sabitAci;
					cuce.transform.eulerAngles = eulerAngles19;
				}
				if (!(cuce.transform.eulerAngles.y < 270f) && !(cuce.transform.eulerAngles.y > 270.001f))
				{
					dolgunluk_2 += 1 * Time.deltaTime * hiz_yurume;
					float hedef = bilinen + dolgunluk_2;
					Vector3 position23 = cuce.transform.position;
					position23.z = hedef;
					cuce.transform.position = position23;
					if (!(varz + mesafez >= cuce.transform.position.z))
					{
						animator.SetBool("Walking", false);
						float sinir = varz + mesafez;
						Vector3 position24 = cuce.transform.position;
						position24.z = sinir;
						cuce.transform.position = position24;
						dolgunluk = 0f;
						dolgunluk_2 = 0f;
						yukari = false;
						PlayerPrefs.SetInt("cucehareket_cubuk", 0);
						zamanlama = zamanlama_sayisi;
						zamanlamad = true;
						basma = true;
						if (PlayerPrefs.GetInt("dusme") != dusme_1)
						{
							animator.SetBool("Falling", true);
						}
					}
				}
			}
		}
		// Move toward -z, finished at heading 90. The walk subtracts from dolgunluk_2 and stops
		// below varz − mesafez.
		if (asgi == dogru)
		{
			// From heading 0: turns to 0 + dolgunluk while the heading is above -1 and below 89,
			// then snaps to 90 after more than 89 degrees.
			if (Hunterx == 1f && Hunterz == 0f)
			{
				if (!(cuce.transform.eulerAngles.y <= -1f) && !(cuce.transform.eulerAngles.y >= 89f) && dolgunluk_01 == dogru)
				{
					dolgunluk += 1 * Time.deltaTime * hiz;
					float hedefAci = 0f + dolgunluk;
					Vector3 eulerAngles20 = cuce.transform.eulerAngles;
					eulerAngles20.y = hedefAci;
					cuce.transform.eulerAngles = eulerAngles20;
					bilinen = cuce.transform.position.z;
				}
				if (!(dolgunluk <= 89f) && dolgunluk_01 == dogru)
				{
					dolgunluk = 0f;
					dolgunluk_01 = false;
					int sabitAci = 90;
					Vector3 eulerAngles21 = cuce.transform.eulerAngles;
					eulerAngles21.y = sabitAci;
					cuce.transform.eulerAngles = eulerAngles21;
				}
				if (!(cuce.transform.eulerAngles.y < 90f) && !(cuce.transform.eulerAngles.y > 90.101f))
				{
					dolgunluk_2 -= 1 * Time.deltaTime * hiz_yurume;
					float hedef = bilinen + dolgunluk_2;
					Vector3 position25 = cuce.transform.position;
					position25.z = hedef;
					cuce.transform.position = position25;
					if (!(varz - mesafez <= cuce.transform.position.z))
					{
						animator.SetBool("Walking", false);
						float sinir = varz - mesafez;
						Vector3 position26 = cuce.transform.position;
						position26.z = sinir;
						cuce.transform.position = position26;
						dolgunluk = 0f;
						dolgunluk_2 = 0f;
						asgi = false;
						PlayerPrefs.SetInt("cucehareket_cubuk", 0);
						zamanlama = zamanlama_sayisi;
						zamanlamad = true;
						basma = true;
						if (PlayerPrefs.GetInt("dusme") != dusme_1)
						{
							animator.SetBool("Falling", true);
						}
					}
				}
			}
			// From heading 270: turns to 270 − dolgunluk while the heading is above 91 and below
			// 271. This half turn snaps to 90 after more than 179 degrees.
			if (Hunterx == 0f && Hunterz == 1f)
			{
				if (!(cuce.transform.eulerAngles.y <= 91f) && !(cuce.transform.eulerAngles.y >= 271f) && dolgunluk_01 == dogru)
				{
					dolgunluk += 1 * Time.deltaTime * hiz;
					float hedefAci = 270f - dolgunluk;
					Vector3 eulerAngles22 = cuce.transform.eulerAngles;
					eulerAngles22.y = hedefAci;
					cuce.transform.eulerAngles = eulerAngles22;
					bilinen = cuce.transform.position.z;
				}
				if (!(dolgunluk <= 179f) && dolgunluk_01 == dogru)
				{
					dolgunluk = 0f;
					dolgunluk_01 = false;
					int sabitAci = 90;
					Vector3 eulerAngles23 = cuce.transform.eulerAngles;
					eulerAngles23.y = sabitAci;
					cuce.transform.eulerAngles = eulerAngles23;
				}
				if (!(cuce.transform.eulerAngles.y < 90f) && !(cuce.transform.eulerAngles.y > 90.101f))
				{
					dolgunluk_2 -= 1 * Time.deltaTime * hiz_yurume;
					float hedef = bilinen + dolgunluk_2;
					Vector3 position27 = cuce.transform.position;
					position27.z = hedef;
					cuce.transform.position = position27;
					if (!(varz - mesafez <= cuce.transform.position.z))
					{
						animator.SetBool("Walking", false);
						float sinir = varz - mesafez;
						Vector3 position28 = cuce.transform.position;
						position28.z = sinir;
						cuce.transform.position = position28;
						dolgunluk = 0f;
						dolgunluk_2 = 0f;
						asgi = false;
						PlayerPrefs.SetInt("cucehareket_cubuk", 0);
						zamanlama = zamanlama_sayisi;
						zamanlamad = true;
						basma = true;
						if (PlayerPrefs.GetInt("dusme") != dusme_1)
						{
							animator.SetBool("Falling", true);
						}
					}
				}
			}
			// From heading 180: turns to 180 − dolgunluk while the heading is above 91 and below
			// 181, then snaps to 90 after more than 89 degrees.
			if (Hunterx == -1f && Hunterz == 0f)
			{
				if (!(cuce.transform.eulerAngles.y <= 91f) && !(cuce.transform.eulerAngles.y >= 181f) && dolgunluk_01 == dogru)
				{
					dolgunluk += 1 * Time.deltaTime * hiz;
					float hedefAci = 180f - dolgunluk;
					Vector3 eulerAngles24 = cuce.transform.eulerAngles;
					eulerAngles24.y = hedefAci;
					cuce.transform.eulerAngles = eulerAngles24;
					bilinen = cuce.transform.position.z;
				}
				if (!(dolgunluk <= 89f) && dolgunluk_01 == dogru)
				{
					dolgunluk = 0f;
					dolgunluk_01 = false;
					int sabitAci = 90;
					Vector3 eulerAngles25 = cuce.transform.eulerAngles;
					eulerAngles25.y = sabitAci;
					cuce.transform.eulerAngles = eulerAngles25;
				}
				if (!(cuce.transform.eulerAngles.y < 90f) && !(cuce.transform.eulerAngles.y > 90.101f))
				{
					dolgunluk_2 -= 1 * Time.deltaTime * hiz_yurume;
					float hedef = bilinen + dolgunluk_2;
					Vector3 position29 = cuce.transform.position;
					position29.z = hedef;
					cuce.transform.position = position29;
					if (!(varz - mesafez <= cuce.transform.position.z))
					{
						animator.SetBool("Walking", false);
						float sinir = varz - mesafez;
						Vector3 position30 = cuce.transform.position;
						position30.z = sinir;
						cuce.transform.position = position30;
						dolgunluk = 0f;
						dolgunluk_2 = 0f;
						asgi = false;
						PlayerPrefs.SetInt("cucehareket_cubuk", 0);
						zamanlama = zamanlama_sayisi;
						zamanlamad = true;
						basma = true;
						if (PlayerPrefs.GetInt("dusme") != dusme_1)
						{
							animator.SetBool("Falling", true);
						}
					}
				}
			}
			// Already at heading 90: lowers z directly each frame.
			if (Hunterx == 0f && Hunterz == -1f)
			{
				float hedef = cuce.transform.position.z - 1 * Time.deltaTime * hiz_yurume;
				Vector3 position31 = cuce.transform.position;
				position31.z = hedef;
				cuce.transform.position = position31;
				if (!(varz - mesafez <= cuce.transform.position.z))
				{
					animator.SetBool("Walking", false);
					float sinir = varz - mesafez;
					Vector3 position32 = cuce.transform.position;
					position32.z = sinir;
					cuce.transform.position = position32;
					asgi = false;
					PlayerPrefs.SetInt("cucehareket_cubuk", 0);
					zamanlama = zamanlama_sayisi;
					zamanlamad = true;
					basma = true;
					if (PlayerPrefs.GetInt("dusme") != dusme_1)
					{
						animator.SetBool("Falling", true);
					}
				}
			}
		}
		// Runs every frame, whether or not a move is under way. A troll_cubuk key never written
		// reads as 0, so a positive cubuk_sayi sets kilit whenever cubuk is active. Only Start
		// sets kilit back to 0 here.
		if (!(PlayerPrefs.GetFloat("troll_cubuk") >= cubuk_sayi) && cubuk.gameObject.active == dogru)
		{
			PlayerPrefs.SetFloat("kilit", 1f);
		}
	}

	/// <summary>
	/// Sets dwarf_stop, which every start guard checks, then loads olunce_gidilen_yer after 3.5
	/// seconds.
	/// </summary>
	public virtual IEnumerator Deden()
	{
		PlayerPrefs.SetFloat("dwarf_stop", 1f);
		yield return new WaitForSeconds(3.5f);
		Application.LoadLevel(olunce_gidilen_yer);
	}

	/// <summary>
	/// Same as Deden, but it also starts the Falling animation before waiting.
	/// </summary>
	public virtual IEnumerator Dedennn()
	{
		PlayerPrefs.SetFloat("dwarf_stop", 1f);
		animator.SetBool("Falling", true);
		yield return new WaitForSeconds(3.5f);
		Application.LoadLevel(olunce_gidilen_yer);
	}

	/// <summary>
	/// Waits 2.9 seconds before Falling and 3 more before loading, 5.9 seconds in all. Update's
	/// 5-second dwarf_stop countdown runs meanwhile, so with portal_sayac at 5 the flag is cleared
	/// about 0.9 seconds before the load.
	/// </summary>
	public virtual IEnumerator Dedennnn()
	{
		PlayerPrefs.SetFloat("dwarf_stop", 1f);
		yield return new WaitForSeconds(2.9f);
		animator.SetBool("Falling", true);
		yield return new WaitForSeconds(3f);
		Application.LoadLevel(olunce_gidilen_yer);
	}

	/// <summary>
	/// Starts a -x move behind the guard shared by all four button methods: no direction flag, no
	/// Walking or Falling, no cooldown and dwarf_stop 0. It reads the facing and start coordinates,
	/// then writes shared keys: ejderhareket goes up by one, hareket_yoni gets 1 and both
	/// cucehareket keys get 1.
	/// </summary>
	public virtual void sol_button()
	{
		if (!asgi && !yukari && !sol && !sag && !animator.GetBool("Walking") && !zamanlamad && !animator.GetBool("Falling") && PlayerPrefs.GetFloat("dwarf_stop") == 0f)
		{
			int sabitAci = 0;
			Vector3 eulerAngles = satnaving.transform.eulerAngles;
			eulerAngles.y = sabitAci;
			satnaving.transform.eulerAngles = eulerAngles;
			Hunterx = satnaving.transform.position.x - cuce.transform.position.x;
			Hunterz = satnaving.transform.position.z - cuce.transform.position.z;
			varx = (int)cuce.transform.position.x;
			varz = (int)cuce.transform.position.z;
			animator.SetBool("Walking", true);
			dusme_1++;
			dolgunluk_01 = true;
			sol = true;
			PlayerPrefs.SetInt("ejderhareket", PlayerPrefs.GetInt("ejderhareket") + 1);
			PlayerPrefs.SetInt("hareket_yoni", 1);
			// Of the four button methods, only this one resets dolgunluk at start.
			dolgunluk = 0f;
			sonmohikan = false;
			PlayerPrefs.SetInt("cucehareket", 1);
			PlayerPrefs.SetInt("cucehareket_cubuk", 1);
		}
	}

	/// <summary>
	/// Same steps as sol_button for +x, with hareket_yoni 2. Clearing sonmohikan drops any swipe
	/// still waiting for its direction.
	/// </summary>
	public virtual void sag_button()
	{
		if (!asgi && !yukari && !sol && !sag && !animator.GetBool("Walking") && !zamanlamad && !animator.GetBool("Falling") && PlayerPrefs.GetFloat("dwarf_stop") == 0f)
		{
			int sabitAci = 0;
			Vector3 eulerAngles = satnaving.transform.eulerAngles;
			eulerAngles.y = sabitAci;
			satnaving.transform.eulerAngles = eulerAngles;
			Hunterx = satnaving.transform.position.x - cuce.transform.position.x;
			Hunterz = satnaving.transform.position.z - cuce.transform.position.z;
			varx = (int)cuce.transform.position.x;
			varz = (int)cuce.transform.position.z;
			animator.SetBool("Walking", true);
			dusme_1++;
			dolgunluk_01 = true;
			sag = true;
			PlayerPrefs.SetInt("ejderhareket", PlayerPrefs.GetInt("ejderhareket") + 1);
			PlayerPrefs.SetInt("hareket_yoni", 2);
			sonmohikan = false;
			PlayerPrefs.SetInt("cucehareket", 1);
			PlayerPrefs.SetInt("cucehareket_cubuk", 1);
		}
	}

	/// <summary>
	/// Same steps for a +z move, with hareket_yoni 3.
	/// </summary>
	public virtual void yukari_button()
	{
		if (!asgi && !yukari && !sol && !sag && !animator.GetBool("Walking") && !zamanlamad && !animator.GetBool("Falling") && PlayerPrefs.GetFloat("dwarf_stop") == 0f)
		{
			int sabitAci = 0;
			Vector3 eulerAngles = satnaving.transform.eulerAngles;
			eulerAngles.y = sabitAci;
			satnaving.transform.eulerAngles = eulerAngles;
			Hunterx = satnaving.transform.position.x - cuce.transform.position.x;
			Hunterz = satnaving.transform.position.z - cuce.transform.position.z;
			varx = (int)cuce.transform.position.x;
			varz = (int)cuce.transform.position.z;
			animator.SetBool("Walking", true);
			dusme_1++;
			dolgunluk_01 = true;
			yukari = true;
			PlayerPrefs.SetInt("ejderhareket", PlayerPrefs.GetInt("ejderhareket") + 1);
			PlayerPrefs.SetInt("hareket_yoni", 3);
			sonmohikan = false;
			PlayerPrefs.SetInt("cucehareket", 1);
			PlayerPrefs.SetInt("cucehareket_cubuk", 1);
		}
	}

	/// <summary>
	/// Same steps for a -z move, with hareket_yoni 4.
	/// </summary>
	public virtual void assa_button()
	{
		if (!asgi && !yukari && !sol && !sag && !animator.GetBool("Walking") && !zamanlamad && !animator.GetBool("Falling") && PlayerPrefs.GetFloat("dwarf_stop") == 0f)
		{
			int sabitAci = 0;
			Vector3 eulerAngles = satnaving.transform.eulerAngles;
			eulerAngles.y = sabitAci;
			satnaving.transform.eulerAngles = eulerAngles;
			Hunterx = satnaving.transform.position.x - cuce.transform.position.x;
			Hunterz = satnaving.transform.position.z - cuce.transform.position.z;
			varx = (int)cuce.transform.position.x;
			varz = (int)cuce.transform.position.z;
			animator.SetBool("Walking", true);
			dusme_1++;
			dolgunluk_01 = true;
			asgi = true;
			PlayerPrefs.SetInt("ejderhareket", PlayerPrefs.GetInt("ejderhareket") + 1);
			PlayerPrefs.SetInt("hareket_yoni", 4);
			sonmohikan = false;
			PlayerPrefs.SetInt("cucehareket", 1);
			PlayerPrefs.SetInt("cucehareket_cubuk", 1);
		}
	}

	public virtual void Main()
	{
	}
}
