/*
 * Drives the player's unarmed melee attacks on a legacy Animation component. Each public attack
 * method (ani_1 to ani_4, and allanim) hides the five weapon objects and turns on the limb
 * colliders that should hit. Depending on the static chain counters, it then either plays a clip
 * or only advances a counter. The shared static lock comco1_anim1 turns every ani_ call into a
 * no-op until a timer coroutine releases it: 0.05 s after a plain attack, 0.01 s after a chain
 * step, 3 s after a finisher. Plain attacks also start end coroutines that return to sam_idle
 * after 0.65 s or 1.05 s, turn their colliders off and, for the kick and punch, clear the chains
 * they opened.
 */
using UnityEngine;
using System.Collections;
using SmartLocalization;

public class PlayerAnimationControl : MonoBehaviour {

/// <summary>
/// Clip names for allanim; only indexes 0 to 2 are ever read.
/// </summary>
public string[] allanimation;

/// <summary>
/// Chain counters are static, so all instances share them and they keep their values across scene
/// reloads until a finisher, the kick or punch that opened the chain, or ani_4's fallback resets them.
/// </summary>
public static int aniINT_1 = 0;
public static int aniINT_2 = 0;
public static int aniINT_3 = 0;
public static int aniINT_4 = 0;

/// <summary>
/// Input lock. While it is 0, ani_1 to ani_4 run, and each sets it to 1 on entry. animationDelay,
/// ANIMATION_show, dstycollider1 and dstycollider2 set it back to 0. allanim neither checks nor
/// sets it.
/// </summary>
public static int comco1_anim1 = 0;

/// <summary>
/// Set to 1 while a finisher plays; the finisher branches only run when it is 0. ANIMATION_show,
/// animationDelay and dstycollider1 clear it.
/// </summary>
public static int combo_count = 0;

/// <summary>
/// Clips are reached through GetComponent&lt;Animation&gt;() on this object, so every clip name
/// used below must exist on that component.
/// </summary>
public Animation mainPlayer;


/// <summary>
/// These weapon objects are deactivated on every attack entry, so the player fights with no weapon
/// showing.
/// </summary>
public GameObject PistolFALSE;
public GameObject ak47_weapon;
public GameObject RPG_weapon;
public GameObject machine_weapon;
public GameObject shotgun_weapon;
public GameObject joystick;


	/// <summary>
	/// Limb colliders start disabled so they only hit while an attack has them on. The paths are
	/// absolute from the scene object mainPlayer. GameObject.Find returns null when no active
	/// object matches, so a renamed or inactive bone makes the following GetComponent line throw.
	/// </summary>
	void Start () {

       

        GameObject leftHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_LeftShoulder/Bind_LeftArm/Bind_LeftForeArm/Bind_LeftHand"); //左手

        leftHand.GetComponent<Collider>().enabled = false;


        GameObject rightHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_RightShoulder/Bind_RightArm/Bind_RightForeArm/Bind_RightHand");//右手

        rightHand.GetComponent<Collider>().enabled = false;


        GameObject rightFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot");

        rightFoot.GetComponent<Collider>().enabled = false;


        GameObject rightToe = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot/Bind_RightToeBase");

        rightToe.GetComponent<Collider>().enabled = false;


        GameObject leftFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_LeftUpLeg/Bind_LeftLeg/Bind_LeftFoot");

        leftFoot.GetComponent<Collider>().enabled = false;

        
        // Only these two weapons are hidden at load; the other three stay as placed in the scene.
        ak47_weapon.SetActive(false);
        RPG_weapon.SetActive(false);
        
        

	}
	

	void Update () {
	
	}


    /// <summary>
    /// Attack with a random clip. Range's int overload excludes its upper bound, so 3 picks index
    /// 0, 1 or 2 and allanimation needs at least three entries.
    /// </summary>
    public void allanim() //各种攻击动画可以在这编辑   
    {
        PistolFALSE.SetActive(false);

        ak47_weapon.SetActive(false);

        RPG_weapon.SetActive(false);

        machine_weapon.SetActive(false);

        shotgun_weapon.SetActive(false);
       


        // Enables both hands, the right foot and the right toe, but not the left foot;
        // dstycollider turns off the same four.
        GameObject leftHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_LeftShoulder/Bind_LeftArm/Bind_LeftForeArm/Bind_LeftHand"); //左手

        leftHand.GetComponent<Collider>().enabled = true;


        GameObject rightHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_RightShoulder/Bind_RightArm/Bind_RightForeArm/Bind_RightHand");//右手

        rightHand.GetComponent<Collider>().enabled = true;


        GameObject rightFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot");

        rightFoot.GetComponent<Collider>().enabled = true;


        GameObject rightToe = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot/Bind_RightToeBase");

        rightToe.GetComponent<Collider>().enabled = true;

        StartCoroutine("dstycollider");

        string randomAni = allanimation[Random.Range(0, 3)];
        mainPlayer.GetComponent<Animation>().CrossFade(randomAni);

        Hero.inCar_P_T = 0;
    }

    /// <summary>
    /// Deactivates the joystick object, waits 0.1 s, then activates it again.
    /// </summary>
    IEnumerator joystick_true_false()
    {
        joystick.SetActive(false);

        yield return new WaitForSeconds(0.1f);
        joystick.SetActive(true);
    }




    /// <summary>
    /// Kick input. With the lock free, it enables all five limb colliders and takes the lock. It
    /// then plays the first finisher whose counter reached its target, checked in this order:
    /// aniINT_1 == 3, aniINT_3 == 4, aniINT_4 == 4. Otherwise it kicks. Example: punch, ani_3,
    /// ani_4, ani_4 leaves aniINT_3 = 4 and aniINT_4 = 4, and combo3 plays because its test comes
    /// first.
    /// </summary>
    public void ani_1()
    {
        // Input arriving while the lock is held is dropped, not queued.
        if (comco1_anim1 == 0)
        {
            PistolFALSE.SetActive(false);

            ak47_weapon.SetActive(false);

            RPG_weapon.SetActive(false);

            machine_weapon.SetActive(false);

            shotgun_weapon.SetActive(false);

            Hero.inCar_P_T = 0;

            GameObject rightFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot");

            rightFoot.GetComponent<Collider>().enabled = true;


            GameObject rightToe = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot/Bind_RightToeBase");

            rightToe.GetComponent<Collider>().enabled = true;


            GameObject leftFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_LeftUpLeg/Bind_LeftLeg/Bind_LeftFoot");

            leftFoot.GetComponent<Collider>().enabled = true;


            GameObject leftHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_LeftShoulder/Bind_LeftArm/Bind_LeftForeArm/Bind_LeftHand"); //左手

            leftHand.GetComponent<Collider>().enabled = true;


            GameObject rightHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_RightShoulder/Bind_RightArm/Bind_RightForeArm/Bind_RightHand");//右手

            rightHand.GetComponent<Collider>().enabled = true;


            // The lock is taken before branching; each branch that plays a clip starts a coroutine
            // that releases it.
            comco1_anim1 = 1;

            // dstycollider1 ends every chain and the plain attacks' pending timers. The 3 s
            // ANIMATION_show and dstycollider1 timers both hold the lock for the whole combo.
            if ( aniINT_1==3)
            {
                if (combo_count == 0)
                {
                    mainPlayer.GetComponent<Animation>().CrossFade("combo1");
                    mainPlayer.GetComponent<Animation>()["combo1"].speed = 1.5f;
                    StartCoroutine("dstycollider1");
                    StartCoroutine(ANIMATION_show(3f));
                    Debug.Log("anicombo_1");

                    // dstycollider1 has already zeroed every counter, since StartCoroutine runs it
                    // up to its first yield before returning. combo_count = 1 then blocks a second
                    // finisher until a 3 s timer clears it.
                    aniINT_1 = 0;
                    combo_count = 1;

                }
            }
           else if ( aniINT_3 == 4)
            {
                if (combo_count == 0)
                {
                    mainPlayer.GetComponent<Animation>().CrossFade("combo3");
                    mainPlayer.GetComponent<Animation>()["combo3"].speed = 1.5f;
                    StartCoroutine("dstycollider1");
                    StartCoroutine(ANIMATION_show(3f));
                    Debug.Log("anicombo_1");

                    aniINT_3 = 0;
                    combo_count = 1;

                }
            }
            else if (aniINT_4 == 4)
            {
                if (combo_count == 0)
                {
                    mainPlayer.GetComponent<Animation>().CrossFade("combo4");
                    mainPlayer.GetComponent<Animation>()["combo4"].speed = 1.5f;
                    StartCoroutine("dstycollider1");
                    StartCoroutine(ANIMATION_show(3f));
                    Debug.Log("anicombo_1");

                    aniINT_4 = 0;
                    combo_count = 1;

                }
            }
            else
            {


                // No chain has been completed: play the plain kick, which starts chain 1 (aniINT_1
                // = 1). The short 0.05 s delay lets the next input arrive during the kick; the
                // feet and hands colliders stay on for 0.65 s.
                mainPlayer.GetComponent<Animation>().CrossFade("sam_kick1"); //攻击动画名称


                // The speed is set on the state after CrossFade; 1.3 plays the kick faster than
                // authored.
                mainPlayer.GetComponent<Animation>()["sam_kick1"].speed = 1.3f;

                aniINT_1 = 1;


                Debug.Log("animato_1");

                // dstycollider1_2 clears aniINT_1 0.65 s after this kick. ani_2, ani_3 and the
                // next ani_1 must therefore all arrive within that window, each after the lock
                // delay, for combo1 to play.
                StartCoroutine("dstycollider1_2");
                StartCoroutine("dstycollider3");
                StartCoroutine(animationDelay(0.05f));
            }

            
         

        }
    }

    /// <summary>
    /// Punch input; enables only the hand colliders. It first continues chain 1 if a kick just
    /// opened it, or moves aniINT_4 from 1 to 2. Otherwise it plays the plain punch, which opens
    /// chains 2, 3 and 4 together. Chain steps play no clip: the running clip continues and the
    /// lock frees after 0.01 s.
    /// </summary>
    public void ani_2()
    {
        if (comco1_anim1 == 0)
        {
            PistolFALSE.SetActive(false);

            ak47_weapon.SetActive(false);

            RPG_weapon.SetActive(false);

            machine_weapon.SetActive(false);

            shotgun_weapon.SetActive(false);

            Hero.inCar_P_T = 0;

            GameObject leftHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_LeftShoulder/Bind_LeftArm/Bind_LeftForeArm/Bind_LeftHand"); //左手

            leftHand.GetComponent<Collider>().enabled = true;


            GameObject rightHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_RightShoulder/Bind_RightArm/Bind_RightForeArm/Bind_RightHand");//右手

            rightHand.GetComponent<Collider>().enabled = true;


            comco1_anim1 = 1;

            if (aniINT_1 == 1)
            {

                aniINT_1 = 2;


                Debug.Log("ani_2");

                StartCoroutine(animationDelay(0.01f));
            }
            else if (aniINT_4 == 1)
            {
                // A second ani_2 inside the punch's window moves aniINT_4 from 1 to 2. A following
                // ani_3 sets it to 3 regardless.
                aniINT_4 = 2;

                Debug.Log("ani_2");

                StartCoroutine(animationDelay(0.01f));


            }
            else
            {


                mainPlayer.GetComponent<Animation>().CrossFade("sam_punch2"); //攻击动画名称


                mainPlayer.GetComponent<Animation>()["sam_punch2"].speed = 1.2f;

                // All three counters start at 1 here, and dstycollider2 clears all three 0.65 s
                // later. Every step of chains 2 to 4 must fit inside that time.
                aniINT_2 = 1;

                aniINT_3 = 1;
                aniINT_4 = 1;
             

                Debug.Log("ani_2_else");

                StartCoroutine(animationDelay(0.05f));
                StartCoroutine("dstycollider2");
            }
            

        }
    }


    /// <summary>
    /// Third input; enables only the hands. It advances chain 1 from 2 to 3 first, then chain 2
    /// from 1 to 2 (dragging aniINT_3 to 2 and aniINT_4 to 3), then chain 2 from 2 to 3. Otherwise
    /// it plays combo1_ani3, which opens no chain.
    /// </summary>
    public void ani_3()
    {
        if (comco1_anim1 == 0)
        {
            PistolFALSE.SetActive(false);

            ak47_weapon.SetActive(false);

            RPG_weapon.SetActive(false);

            machine_weapon.SetActive(false);

            shotgun_weapon.SetActive(false);

            Hero.inCar_P_T = 0;

            GameObject leftHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_LeftShoulder/Bind_LeftArm/Bind_LeftForeArm/Bind_LeftHand"); //左手

            leftHand.GetComponent<Collider>().enabled = true;


            GameObject rightHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_RightShoulder/Bind_RightArm/Bind_RightForeArm/Bind_RightHand");//右手

            rightHand.GetComponent<Collider>().enabled = true;


            comco1_anim1 = 1;
            if ( aniINT_1 == 2)
            {

                aniINT_1 = 3;

                StartCoroutine(animationDelay(0.01f));

                Debug.Log("ani_3");
            }
            else if (aniINT_2 == 1)
            {
                

                aniINT_2 = 2;

                aniINT_3 = 2;
                // aniINT_4 jumps straight to 3, so a single ani_4 step (which sets 4) makes the
                // next kick a combo4.
                aniINT_4 = 3;



                StartCoroutine(animationDelay(0.01f));

                Debug.Log("ani_3_2");
            }
            else if (aniINT_2 == 2)
            {


                // Only aniINT_2 moves here. ani_4 tests aniINT_2 == 3 before aniINT_3, so the next
                // ani_4 plays combo2 even though aniINT_3 is still 2.
                aniINT_2 = 3;



                StartCoroutine(animationDelay(0.01f));

                Debug.Log("ani_3_2_1");
            }
            else
            {
                Debug.Log("ani_3_else");
                mainPlayer.GetComponent<Animation>().CrossFade("combo1_ani3"); //攻击动画名称

                mainPlayer.GetComponent<Animation>()["combo1_ani3"].speed = 1.5f;
             

                StartCoroutine(animationDelay(0.05f));
                StartCoroutine("dstycollider3");

           

            }
            
        }
    }


    /// <summary>
    /// Fourth input; enables the foot colliders only. It plays combo2 when aniINT_2 reached 3, or
    /// steps chains 3 and 4. Otherwise it plays combo3_ani3 and clears chains 1 to 3.
    /// </summary>
    public void ani_4()
    {
        if (comco1_anim1 == 0)
        {
            PistolFALSE.SetActive(false);

            ak47_weapon.SetActive(false);

            RPG_weapon.SetActive(false);

            machine_weapon.SetActive(false);

            shotgun_weapon.SetActive(false);

            Hero.inCar_P_T = 0;

            GameObject rightFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot");

            rightFoot.GetComponent<Collider>().enabled = true;


            GameObject rightToe = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot/Bind_RightToeBase");

            rightToe.GetComponent<Collider>().enabled = true;


            GameObject leftFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_LeftUpLeg/Bind_LeftLeg/Bind_LeftFoot");

            leftFoot.GetComponent<Collider>().enabled = true;


            comco1_anim1 = 1;
            if ( aniINT_1 == 1555)
            {
            }
            else if (aniINT_2 == 3)
            {
                // Route to combo2: punch, ani_3, ani_3, then this call. It is skipped while
                // combo_count is not 0.
                if (combo_count == 0)
                {
                    mainPlayer.GetComponent<Animation>().CrossFade("combo2");
                    mainPlayer.GetComponent<Animation>()["combo2"].speed = 1.5f;
                    StartCoroutine("dstycollider1");
                    StartCoroutine(ANIMATION_show(3f));
                    Debug.Log("anicombo_1_2");

                    aniINT_2 = 0;
                    combo_count = 1;

                }
            }
            else if (aniINT_3 == 2)
            {


               

                // After this step a kick plays combo4, while another ani_4 instead raises aniINT_3
                // to 4 for combo3, which ani_1 tests first.
                aniINT_3 = 3;

                aniINT_4 = 4;

                StartCoroutine(animationDelay(0.01f));
                // Each step starts its own 1.05 s feet-off timer, so several can be pending; a
                // finisher's dstycollider1 stops them all.
                StartCoroutine("dstycollider4");

                Debug.Log("ani_3_2_como3_3");
            }
            else if (aniINT_3 == 3)
            {


                aniINT_3 = 4;


                StartCoroutine(animationDelay(0.01f));
                StartCoroutine("dstycollider4");

                Debug.Log("ani_3_2");
            }
            else
            {


                mainPlayer.GetComponent<Animation>().CrossFade("combo3_ani3"); //攻击动画名称

                mainPlayer.GetComponent<Animation>()["combo3_ani3"].speed = 1f;

                // aniINT_4 is left untouched by this plain branch.
                aniINT_1 = 0;
                aniINT_3 = 0;
                aniINT_2 = 0;

                Debug.Log("animato_4");

                StartCoroutine(animationDelay(0.05f));
                StartCoroutine("dstycollider4");
            }
            
            
  
            
        }
    }



/// <summary>
/// Releases the combo flag and the lock after time1. Finishers pass 3f, matching dstycollider1's
/// wait, so input reopens as that coroutine returns to idle.
/// </summary>
IEnumerator ANIMATION_show(float time1)
{

    yield return new WaitForSeconds(time1);
	combo_count = 0;
    comco1_anim1 = 0;

   

}

/// <summary>
/// Reopens input shortly after an attack while its clip still plays; this short window is what lets
/// chain steps follow each other.
/// </summary>
IEnumerator animationDelay(float time)


{

    yield return new WaitForSeconds(time);
    comco1_anim1 = 0;
    combo_count = 0;

}

/// <summary>
/// Finisher end. It does its cleanup before the first yield, then after 3 s returns to sam_idle,
/// releases the lock and combo flag, and switches off all five limb colliders. StopCoroutine by
/// name only stops coroutines started by name, which is how all four are started here.
/// </summary>
IEnumerator dstycollider1()
{

        // The plain attacks' end timers still pending would cut the finisher short, so it stops
        // them and ends every chain they would have ended.
        StopCoroutine("dstycollider1_2");
        StopCoroutine("dstycollider2");
        StopCoroutine("dstycollider3");
        StopCoroutine("dstycollider4");
        aniINT_1 = aniINT_2 = aniINT_3 = aniINT_4 = 0;

        yield return new WaitForSeconds(3f);




        mainPlayer.GetComponent<Animation>().CrossFade("sam_idle");

        comco1_anim1 = 0;
        combo_count = 0;

        GameObject rightFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot");


        rightFoot.GetComponent<Collider>().enabled = false;


        GameObject rightToe = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot/Bind_RightToeBase");


        rightToe.GetComponent<Collider>().enabled = false;


        GameObject leftFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_LeftUpLeg/Bind_LeftLeg/Bind_LeftFoot");


        leftFoot.GetComponent<Collider>().enabled = false;

        GameObject leftHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_LeftShoulder/Bind_LeftArm/Bind_LeftForeArm/Bind_LeftHand"); //左手

        leftHand.GetComponent<Collider>().enabled = false;

        GameObject rightHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_RightShoulder/Bind_RightArm/Bind_RightForeArm/Bind_RightHand");//右手

        rightHand.GetComponent<Collider>().enabled = false;








    }

    /// <summary>
    /// Random attack end (allanim) after 0.65 s: back to idle and the hands and right foot that
    /// allanim enabled turned off.
    /// </summary>
    IEnumerator dstycollider()
    {
        yield return new WaitForSeconds(0.65f);

        mainPlayer.GetComponent<Animation>().CrossFade("sam_idle");

        GameObject leftHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_LeftShoulder/Bind_LeftArm/Bind_LeftForeArm/Bind_LeftHand"); //左手

        leftHand.GetComponent<Collider>().enabled = false;

        GameObject rightHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_RightShoulder/Bind_RightArm/Bind_RightForeArm/Bind_RightHand");//右手

        rightHand.GetComponent<Collider>().enabled = false;

        GameObject rightFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot");

        rightFoot.GetComponent<Collider>().enabled = false;

        GameObject rightToe = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot/Bind_RightToeBase");

        rightToe.GetComponent<Collider>().enabled = false;
    }

    /// <summary>
    /// Kick end after 0.65 s: chain 1 ends, and the pose and feet are reset; dstycollider3 turns
    /// off the hands enabled by ani_1.
    /// </summary>
    IEnumerator dstycollider1_2()
    {



        yield return new WaitForSeconds(0.65f);

        aniINT_1 = 0;


        // This fades to idle even if a chain step or a later attack started within those 0.65 s.
        mainPlayer.GetComponent<Animation>().CrossFade("sam_idle");
        

        GameObject rightFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot");


        rightFoot.GetComponent<Collider>().enabled = false;


        GameObject rightToe = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot/Bind_RightToeBase");


        rightToe.GetComponent<Collider>().enabled = false;


        GameObject leftFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_LeftUpLeg/Bind_LeftLeg/Bind_LeftFoot");


        leftFoot.GetComponent<Collider>().enabled = false;








    }

    /// <summary>
    /// Punch end: ends the chains the punch started and also releases the lock, so it can unlock
    /// input even when a later attack set it.
    /// </summary>
    IEnumerator dstycollider2()
    {



        yield return new WaitForSeconds(0.65f);

        aniINT_2 = 0;
        aniINT_3 = 0;
        aniINT_4 = 0;

       

        mainPlayer.GetComponent<Animation>().CrossFade("sam_idle");

        GameObject leftHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_LeftShoulder/Bind_LeftArm/Bind_LeftForeArm/Bind_LeftHand"); //左手

        leftHand.GetComponent<Collider>().enabled = false;

        GameObject rightHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_RightShoulder/Bind_RightArm/Bind_RightForeArm/Bind_RightHand");//右手

        rightHand.GetComponent<Collider>().enabled = false;

        comco1_anim1 = 0;



    }

    /// <summary>
    /// Hands-off timer for the kick and the plain ani_3 clip. After 0.65 s it returns to idle; it
    /// leaves counters and the lock alone.
    /// </summary>
    IEnumerator dstycollider3()
    {



        yield return new WaitForSeconds(0.65f);

        

        mainPlayer.GetComponent<Animation>().CrossFade("sam_idle");

        GameObject leftHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_LeftShoulder/Bind_LeftArm/Bind_LeftForeArm/Bind_LeftHand"); //左手

        leftHand.GetComponent<Collider>().enabled = false;

        GameObject rightHand = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_RightShoulder/Bind_RightArm/Bind_RightForeArm/Bind_RightHand");//右手

        rightHand.GetComponent<Collider>().enabled = false;



    }
    /// <summary>
    /// Feet-off timer for every ani_4 branch that starts it. It waits 1.05 s, longer than the other
    /// end timers, then returns to idle and disables both feet and the right toe.
    /// </summary>
    IEnumerator dstycollider4()
    {



        yield return new WaitForSeconds(1.05f);

        
        mainPlayer.GetComponent<Animation>().CrossFade("sam_idle");

        GameObject rightFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot");


        rightFoot.GetComponent<Collider>().enabled = false;


        GameObject rightToe = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot/Bind_RightToeBase");


        rightToe.GetComponent<Collider>().enabled = false;


        GameObject leftFoot = GameObject.Find("mainPlayer/GameObject/Bind_Hips/Bind_LeftUpLeg/Bind_LeftLeg/Bind_LeftFoot");


        leftFoot.GetComponent<Collider>().enabled = false;







    }


}
