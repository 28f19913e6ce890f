/*
 * Runs a 25-level mission game scene from the number stored in PlayerPrefs "GRAND_LEVEL". Start
 * calls SetLevel to set the skybox, spawn the mission marker, place the player and car and hide
 * every other level's objects, then resets counters and hides the mission UI. missionPLAY shows
 * that level's briefing, and LetsGoBT starts the mission by setting Timer.timer, the spawn point
 * and the level's objects; ReplayBT repeats that setup. Each frame Update refreshes the clock,
 * distance and kill texts and polls a few levels' win counters, which are static fields on other
 * classes. A win calls levelUpValueSet11, whose coroutine pauses the game until NextLevelClick or
 * ReplayBT sets Time.timeScale back to 1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Every public reference must be assigned in the scene, because the methods call members on them
/// with no null checks. Arrays are indexed by fixed numbers, so each must be at least as long as
/// the highest index used: 25 for the per-level text arrays, 10 for wanderCitizen, 6 for
/// mafia_lvl10 and mafia_lvl15, 4 for mafiaDIS, 3 for mafia_lvl24 and mymaterial, 2 for
/// policemanFollw.
/// </summary>
public class gamehandle : MonoBehaviour
{
    /// <summary>
    /// Static, so other scripts can raise it and its value outlives a scene reload, which is why
    /// Start sets it back to 0. Update prints it with format "00" and compares it for exact
    /// equality with citizen_target, and stars() sorts it into money and star buckets.
    /// </summary>
    public static float citizen_kill = 0;		// citizen counter.
    /// <summary>
    /// Update lowers it to LevelTarget on every frame when it is higher, so it can never stay above
    /// that ceiling for more than one frame.
    /// </summary>
    public static float KILL_TARGET;		//			targetvalue			
    /// <summary>
    /// Private and assigned only in Start, where it is set to 0. So the ceiling Update applies to
    /// KILL_TARGET stays at 0 for the whole run.
    /// </summary>
    float LevelTarget;

    /// <summary>
    /// Update runs the per-level win checks only on frames where this equals citizen_kill. Start
    /// leaves both at 0, so the checks run from the first frame until citizen_kill changes.
    /// </summary>
    float citizen_target;
    /// <summary>
    /// Guard used by levelUpValueSet11 so the level-complete coroutine starts once, even though the
    /// win checks call it every frame. ReplayBT clears it so the next win can show the canvas
    /// again.
    /// </summary>
    bool IsGameFinish;

    //IN GAME PLAY TEXTS 
    public Text misson_FollwIMG, misson_FollwIMG111;

    /// <summary>
    /// Briefing titles, indexed by level minus one: missionPLAY enables entry N-1 for level N.
    /// Start hides indices 0 to 24.
    /// </summary>
    public Text[] MisionLevelImage;		// mission level images.

    /// <summary>
    /// Briefing detail texts, indexed the same way as MisionLevelImage: level N uses entry N-1.
    /// </summary>
    public Text[] missiobdetailsTXT;
    public Text backBTTXT, lesdgoTXT;
   
    /// <summary>
    /// Enabled by missionPLAY as the briefing background. backBT and LetsGoBT hide missionALERT_CNV
    /// rather than this image.
    /// </summary>
    public RawImage missioncanvas;
    /// <summary>
    /// The canvas that backBT and LetsGoBT switch off to close the briefing.
    /// </summary>
    public Canvas missionALERT_CNV;

    public RawImage backBTIMG, LetsGoBTIMG;

    /// <summary>
    /// Countdown image and text. LetsGoBT and ReplayBT enable them for timed levels and leave them
    /// off for levels 8, 22 and 25, where Timer.timer is set from Timer.timerStart instead of a
    /// fixed number.
    /// </summary>
    public RawImage timerIMG;
    public Text timesTXT;

    /// <summary>
    /// Shown by DelayInLevelCmpltCanvas two seconds after a win, and hidden again by ReplayBT.
    /// </summary>
    public Canvas levelcompoletedCANVAS;
    /// <summary>
    /// SetLevel places both objects at a waiting spot near the marker. LetsGoBT and ReplayBT then
    /// move the player to the mission start, and for level 4 also the car.
    /// </summary>
    public GameObject MainPlayerOBJ, PlayerCarPOS;
    /// <summary>
    /// Update rewrites all four every frame. The death versions repeat the same kill and distance
    /// values.
    /// </summary>
    public Text total_KILL, plyer_disTXT, total_KILL_death, plyer_disTXT_death;
    /// <summary>
    /// Recomputed each frame in Update as the straight-line world distance between player and
    /// firstpossion.
    /// </summary>
    public float distance;
    public Transform player;
    public GameObject firstpossion;
    /// <summary>
    /// Every branch of LetsGoBT and ReplayBT sets this to 1. This class never reads it.
    /// </summary>
    public int dis;
    /// <summary>
    /// stars() picks one of badIMG, goodIMG or excellantIMG plus up to three stars. Several win
    /// branches in Update then turn on all three stars and excellantIMG.
    /// </summary>
    public RawImage star1, star2, star3, badIMG, goodIMG, excellantIMG;
    /// <summary>
    /// Shows the PlayerPrefs value "level_Money" as plain text, without formatting.
    /// </summary>
    public Text level_money;

    //LVL =4
    public GameObject diamond_disble;

    //LVl 6
    public GameObject bag_lvl6;
    /// <summary>
    /// mafiaDIS is used by levels 3 and 18. mafia_lvl10 and mafia_lvl15 belong to levels 10 and 15.
    /// All start inactive and are switched on only when the mission begins.
    /// </summary>
    public GameObject[] mafiaDIS, mafia_lvl10, mafia_lvl15;
    /// <summary>
    /// End markers that LetsGoBT turns on for levels 4, 5, 9, 11 and 22. ReplayBT also turns on
    /// lvl6_finishOBJ for level 6.
    /// </summary>
    public GameObject lvl4_finishOBJ,lvl5_finishOBJ,lvl6_finishOBJ,lvl9_finishOBJ,lvl11_finishOBJ;

    //LVL =5
    public RawImage CarICON_lvl5, CarICON_RIGHT_lvl5, CarICON_WORNG_lvl5;
    public GameObject car4_map_lvl5;
    /// <summary>
    /// Static flag that LetsGoBT and ReplayBT set to 1 when level 5 starts. This class never reads
    /// it.
    /// </summary>
    public static int car4_lvl5;

    //LVL =6
    public GameObject playerArrow_lvl6;

    //Play area mission text
    public Text[] MisionPLAYLevelImage;
    /// <summary>
    /// Per-level in-play mission texts, hidden in Start. The shown code enables the PLAYareaMission
    /// array instead.
    /// </summary>
    public RawImage missonPLAyIG;
    /// <summary>
    /// In-play mission texts indexed by level minus one. LetsGoBT enables entry N-1 for level N;
    /// ReplayBT does not touch them.
    /// </summary>
    public Text[] PLAYareaMission;

    //LVL7
    public static int lvl7_carblast;
    /// <summary>
    /// Both texts get the same "mm:ss" string every frame in Update.
    /// </summary>
    public Text totaltime, totaltime_death;
    /// <summary>
    /// Whole-number minutes and seconds of Time.time, stored as floats so that ToString("00") can
    /// pad them.
    /// </summary>
    public float seconds, minutes;

    //lvl8
    public GameObject policecar_lvl8, policeMan_lvl8;
    /// <summary>
    /// Static flag set to 1 when levels 2, 4, 9, 11 or 20 start. This class never reads it back.
    /// </summary>
    public static int arrow_lvl4;

    //LVl16

    public GameObject lvl16_destoycar;

    //LVl17

    public GameObject lvl17_citizen;
    public GameObject lvl18_tank;
    public RawImage scope1, scope2;

    //LVl20
    public GameObject policeCar_lvl20;
    public GameObject daimond_lvl20;
    /// <summary>
    /// Static flag set to 1 right after the level 20 siren is started.
    /// </summary>
    public static int p_sairan_lvl20;

    //LVL 22
    public GameObject sam_bike_lvl22, lvl22_finishOBJ;

    //LVl24
    public GameObject[] mafia_lvl24;
    public GameObject heli_lvl24;
    /// <summary>
    /// Static fields this class neither reads nor writes.
    /// </summary>
    public static int pistolUnlock, ak47Unlock, rpgUnlock;

    //player animation
    public Animation playeranimation;

    /// <summary>
    /// Set to 1 only when level 1 starts or is replayed.
    /// </summary>
    public int time_dis_kill_count;

    /// <summary>
    /// Shown together with sam_bike_lvl22 only when PlayerPrefs "Pack_Objeck" is 1; see the end of
    /// Start.
    /// </summary>
    public GameObject flayCar_obj;

    /// <summary>
    /// SetLevel places entries 0 to 4 for level 1, and LetsGoBT places entries 5 to 9 when level 1
    /// starts.
    /// </summary>
    public GameObject[] wanderCitizen;
    

    /// <summary>
    /// Skyboxes chosen by SetLevel. Index 0 is used by levels 1, 2, 3, 5, 11 to 14, 17 to 19, 23
    /// and 25; index 1 by 4, 6 to 9 and 15; index 2 by 10, 16, 20 to 22 and 24.
    /// </summary>
    public Material[] mymaterial;
    /// <summary>
    /// SetLevel deactivates both entries only in the branches for levels 1, 2 and 3.
    /// </summary>
    public GameObject[] policemanFollw;

    /// <summary>
    /// This class never reads or writes it.
    /// </summary>
    public int l1;

    // Use this for initialization
    void Start()
    {
        // Hides the finish markers and the level 8 police before SetLevel runs, so the level
        // branches begin from inactive objects.
        lvl4_finishOBJ.SetActive(false);
        lvl5_finishOBJ.SetActive(false);
        lvl9_finishOBJ.SetActive(false);
        lvl11_finishOBJ.SetActive(false);
        lvl22_finishOBJ.SetActive(false);
        policecar_lvl8.SetActive(false);
        policeMan_lvl8.SetActive(false);

        
        // SetLevel runs first. It starts the play-area music, chooses the skybox, spawns the
        // "start_mission1" marker and places the player and car for the stored level.
        SetLevel();
        // These fields are static or stay on the component, so a scene reload from NextLevelClick
        // would keep old values; they are zeroed here after SetLevel returns.
        KILL_TARGET = 0.0f;
        LevelTarget = 0.0f;
        citizen_kill = 0.0f;
        citizen_target = 0.0f;
        // Cleared so the first win of this run can start the level-complete coroutine.
        IsGameFinish = false;

        
        //all UI missin canvas and buttons are visiable false
        missioncanvas.enabled = false;
        backBTIMG.enabled = false;
        LetsGoBTIMG.enabled = false;
        timerIMG.enabled = false;
        timesTXT.enabled = false;

        // The result canvas and all its rating images start hidden. stars() and the win branches
        // in Update turn on the ones that apply.
        levelcompoletedCANVAS.enabled = false;
        star1.enabled = false;
        star2.enabled = false;
        star3.enabled = false;
        badIMG.enabled = false;
        goodIMG.enabled = false;
        excellantIMG.enabled = false;



        //disble image to next mission
        mafiaDIS[0].SetActive(false);
        // Every enemy group starts inactive. LetsGoBT or ReplayBT switches on only the group that
        // belongs to the current level.
        mafiaDIS[1].SetActive(false);
        mafiaDIS[2].SetActive(false);
        mafiaDIS[3].SetActive(false);

        //lvl 10 disble
        mafia_lvl10[0].SetActive(false);
        mafia_lvl10[1].SetActive(false);
        mafia_lvl10[2].SetActive(false);
        mafia_lvl10[3].SetActive(false);
        mafia_lvl10[4].SetActive(false);
        mafia_lvl10[5].SetActive(false);

        //lvl 15 disable
        mafia_lvl15[0].SetActive(false);
        mafia_lvl15[1].SetActive(false);
        mafia_lvl15[2].SetActive(false);
        mafia_lvl15[3].SetActive(false);
        mafia_lvl15[4].SetActive(false);
        mafia_lvl15[5].SetActive(false);

        //lvl 24
        mafia_lvl24[0].SetActive(false);
        // Level 24's three enemies and helicopter start inactive. Level 25 reuses the helicopter
        // when it starts.
        mafia_lvl24[1].SetActive(false);
        mafia_lvl24[2].SetActive(false);
        heli_lvl24.SetActive(false);

        //lvL 5 image visiable false
        CarICON_lvl5.enabled = false;
        // Level 5's car icons and map car start hidden until LetsGoBT enables CarICON_lvl5 and
        // car4_map_lvl5.
        CarICON_RIGHT_lvl5.enabled = false;
        CarICON_WORNG_lvl5.enabled = false;
        car4_map_lvl5.SetActive(false);
        misson_FollwIMG111.enabled = false;

        //player arrow
        playerArrow_lvl6.SetActive(false);

        //lvl 17 disable images
        lvl17_citizen.SetActive(false);
        lvl18_tank.SetActive(false);
        // The follow text is the one mission UI element that starts visible. LetsGoBT hides it
        // when the mission begins.
        misson_FollwIMG.enabled = true;

        //lvl 20 disable
        policeCar_lvl20.SetActive(false);

        //player weapon firing count
        FireBullet.pistol_run_firing = 0;
        // Firing counters on FireBullet are static and reset at each scene load, along with the
        // reset of the pistol counter just above.
        FireBullet.ak47_run_firing = 0;
        FireBullet.rpg_run_firing = 0;

        //level text
        MisionLevelImage[0].enabled = false;
        // All 25 briefing titles start hidden. missionPLAY later shows exactly one, chosen by
        // level.
        MisionLevelImage[1].enabled = false;
        MisionLevelImage[2].enabled = false;
        MisionLevelImage[3].enabled = false;
        MisionLevelImage[4].enabled = false;
        MisionLevelImage[5].enabled = false;
        MisionLevelImage[6].enabled = false;
        MisionLevelImage[7].enabled = false;
        MisionLevelImage[8].enabled = false;
        MisionLevelImage[9].enabled = false;
        MisionLevelImage[10].enabled = false;
        MisionLevelImage[11].enabled = false;
        MisionLevelImage[12].enabled = false;
        MisionLevelImage[13].enabled = false;
        MisionLevelImage[14].enabled = false;
        MisionLevelImage[15].enabled = false;
        MisionLevelImage[16].enabled = false;
        MisionLevelImage[17].enabled = false;
        MisionLevelImage[18].enabled = false;
        MisionLevelImage[19].enabled = false;
        MisionLevelImage[20].enabled = false;
        MisionLevelImage[21].enabled = false;
        MisionLevelImage[22].enabled = false;
        MisionLevelImage[23].enabled = false;
        MisionLevelImage[24].enabled = false;

        // Hides the in-play title for every level, indices 0 to 24.
        MisionPLAYLevelImage[0].enabled = false;
        MisionPLAYLevelImage[1].enabled = false;
        MisionPLAYLevelImage[2].enabled = false;
        MisionPLAYLevelImage[3].enabled = false;
        MisionPLAYLevelImage[4].enabled = false;
        MisionPLAYLevelImage[5].enabled = false;
        MisionPLAYLevelImage[6].enabled = false;
        MisionPLAYLevelImage[7].enabled = false;
        MisionPLAYLevelImage[8].enabled = false;
        MisionPLAYLevelImage[9].enabled = false;
        MisionPLAYLevelImage[10].enabled = false;
        MisionPLAYLevelImage[11].enabled = false;
        MisionPLAYLevelImage[11].enabled = false;
        MisionPLAYLevelImage[12].enabled = false;
        MisionPLAYLevelImage[13].enabled = false;
        MisionPLAYLevelImage[14].enabled = false;
        MisionPLAYLevelImage[15].enabled = false;
        MisionPLAYLevelImage[16].enabled = false;
        MisionPLAYLevelImage[17].enabled = false;
        MisionPLAYLevelImage[18].enabled = false;
        MisionPLAYLevelImage[19].enabled = false;
        MisionPLAYLevelImage[20].enabled = false;
        MisionPLAYLevelImage[21].enabled = false;
        MisionPLAYLevelImage[22].enabled = false;
        MisionPLAYLevelImage[23].enabled = false;
        MisionPLAYLevelImage[24].enabled = false;


        // Hides all 25 briefing detail texts. missionPLAY reveals index level minus one.
        missiobdetailsTXT[0].enabled = false;
        missiobdetailsTXT[1].enabled = false;
        missiobdetailsTXT[2].enabled = false;
        missiobdetailsTXT[3].enabled = false;
        missiobdetailsTXT[4].enabled = false;
        missiobdetailsTXT[5].enabled = false;
        missiobdetailsTXT[6].enabled = false;
        missiobdetailsTXT[7].enabled = false;
        missiobdetailsTXT[8].enabled = false;
        missiobdetailsTXT[9].enabled = false;
        missiobdetailsTXT[10].enabled = false;
        missiobdetailsTXT[11].enabled = false;
        missiobdetailsTXT[12].enabled = false;
        missiobdetailsTXT[13].enabled = false;
        missiobdetailsTXT[14].enabled = false;
        missiobdetailsTXT[15].enabled = false;
        missiobdetailsTXT[16].enabled = false;
        missiobdetailsTXT[17].enabled = false;
        missiobdetailsTXT[18].enabled = false;
        missiobdetailsTXT[19].enabled = false;
        missiobdetailsTXT[20].enabled = false;
        missiobdetailsTXT[21].enabled = false;
        missiobdetailsTXT[22].enabled = false;
        missiobdetailsTXT[23].enabled = false;
        missiobdetailsTXT[24].enabled = false;

    
        //player combo kick punch tim
        PlayerAnimationControl.comco1_anim1 = 0;
        // Resets the static combo state of PlayerAnimationControl, which also outlives a scene
        // reload.
        PlayerAnimationControl.combo_count = 0;


        //mision backbt and letsgo bt
        backBTTXT.enabled = false;
        // Both button labels stay hidden until missionPLAY opens the briefing.
        lesdgoTXT.enabled = false;

        //flay
        if(PlayerPrefs.GetInt("Pack_Objeck") == 1){
			// Pack_Objeck equal to 1 shows the bike and the flying car. Because this runs after
			// SetLevel, it sets the bike's state at load whatever the level branch chose.
			sam_bike_lvl22.SetActive(true);
            flayCar_obj.SetActive(true);
        }
        else{
			// Any other value hides both. PlayerPrefs.GetInt returns 0 for a missing key, so a
			// fresh install takes this branch.
			sam_bike_lvl22.SetActive(false);
            flayCar_obj.SetActive(false);
        }

    }

    // Update is called once per frame
    void Update()
    {
        //lvl 7 blast timer
        minutes = (int)(Time.time / 60.0f);
        // Time.time counts scaled seconds from application start, not from the scene load, and
        // stops while timeScale is 0. Example: Time.time 125.7 gives minutes 2 and seconds
        // (int)5.7 = 5.
        seconds = (int)(Time.time % 60f);

        // ToString("00") pads to two digits, so the example above shows "02:05". Past 99 minutes
        // the minutes field grows to three digits.
        totaltime.text = minutes.ToString("00") + ":" + seconds.ToString("00");
        totaltime_death.text = minutes.ToString("00") + ":" + seconds.ToString("00");



        // Straight-line distance in world units. It ignores roads and height differences, and it
        // needs both objects to exist every frame.
        distance = Vector3.Distance(player.transform.position, firstpossion.transform.position);



        // The "00" format rounds to a whole number with at least two digits, so a distance of 7.6
        // is shown as "08".
        plyer_disTXT.text = " " + distance.ToString("00");


        // citizen_kill is a float, so the "00" format rounds it as well; 3 is shown as "03".
        total_KILL.text = " " + citizen_kill.ToString("00");

        // The death-screen texts repeat the same kill count and distance.
        total_KILL_death.text = " " + citizen_kill.ToString("00");
        plyer_disTXT_death.text = " " + distance.ToString("00");


        if (KILL_TARGET > LevelTarget)		//	citizen target mission
        {
            // With LevelTarget fixed at 0, any positive KILL_TARGET written elsewhere is pulled
            // back to 0 on the next frame.
            KILL_TARGET = LevelTarget;
        }

        //now level mision success or not
        if (citizen_target == citizen_kill)
        {
            // Read fresh from PlayerPrefs on every frame where the counters match. Levels that
            // have no branch below are not ended from Update.
            int level = PlayerPrefs.GetInt("GRAND_LEVEL");
            //lvl1
            if (level == 1)
            {
                // Levels 1 and 3 only assign 0 to citizen_target and do not call levelUpValueSet11
                // from here.
                citizen_target = 0.0f;

            }

            //lvl 3

            else if (level == 3)
            {

                // Same assignment as level 1; these branches end nothing.
                citizen_target = 0.0f;
            }


            // lvl 8


            else if (level == 8)
            {
                // Level 8 is won once policefight.killtarget reaches 3 or more. Because the
                // condition stays true, this block runs on every later frame, and the IsGameFinish
                // guard in levelUpValueSet11 keeps the coroutine from starting twice.
                if (policefight.killtarget > 2)
                {

                    // Called before the images are set, so the unlock and the 2-second delay start
                    // on the first frame the target is met.
                    levelUpValueSet11();
                    excellantIMG.enabled = true;
                    star3.enabled = true;
                    star1.enabled = true;
                    star2.enabled = true;

                }
            }

            // lvl 16


            else if (level == 16)

            {
                // Level 16 needs RPGbulletDestroy.car_count_lvl16 to reach 5 or more.
                if (RPGbulletDestroy.car_count_lvl16 > 4)
                {
                    // Unlocks the next level and arms the delayed result canvas; the button setup
                    // below then runs on every frame.
                    levelUpValueSet11();


                    // Logged on every frame the win condition holds, not once.
                    Debug.Log("levelUP");
                    // GameObject.Find by name runs every frame while the win holds. It needs an
                    // active object named "MapCamera" that carries a Timer component.
                    GameObject mapCamera = GameObject.Find("MapCamera");
                    Timer countdown = mapCamera.GetComponent<Timer>();
                    countdown.lvl_continueBT.enabled = true;
                    countdown.lvl_homeBT.enabled = false;

                    excellantIMG.enabled = true;
                    star3.enabled = true;
                    star1.enabled = true;
                    star2.enabled = true;
                }
            }


            //lvl =17

            else if (level == 17)
            {
                // Level 17 is won only when policefight.killtarget equals exactly 3. A count that
                // jumps past 3 never matches this test.
                if (policefight.killtarget == 3)
                {
                    // Turns on the continue button and hides the home button on the Timer
                    // component of "MapCamera", the same as level 16.
                    GameObject mapCamera = GameObject.Find("MapCamera");
                    Timer countdown = mapCamera.GetComponent<Timer>();
                    countdown.lvl_continueBT.enabled = true;
                    countdown.lvl_homeBT.enabled = false;


                    // levelUpValueSet11 sets level_Money to Total_Money + 1000, and stars() on the
                    // next line overwrites it from the citizen kill count. Example: Total_Money
                    // 5000 with 3 kills ends at 7000.
                    levelUpValueSet11();
                    // stars() may enable bad or good images; the lines below then add all three
                    // stars and excellantIMG on top of whatever it chose.
                    stars();
                    star3.enabled = true;
                    star1.enabled = true;
                    star2.enabled = true;
                    excellantIMG.enabled = true;
                }
            }

            //lvl =18


            else if (level == 18)
            {
                // Level 18 needs mafia_bag_gang_fight.lvl18_mafia_count to reach 4 or more.
                if (mafia_bag_gang_fight.lvl18_mafia_count > 3)
                {
                    // Same button switch, unlock and rating sequence as level 17.
                    GameObject mapCamera = GameObject.Find("MapCamera");
                    Timer countdown = mapCamera.GetComponent<Timer>();

                    countdown.lvl_continueBT.enabled = true;
                    countdown.lvl_homeBT.enabled = false;


                    levelUpValueSet11();
                    stars();
                    star3.enabled = true;
                    star1.enabled = true;
                    star2.enabled = true;
                    excellantIMG.enabled = true;

                }
            }

            //lvl =24

            else if (level == 24)
            {

                // Level 24 reads the same lvl18_mafia_count counter but needs only 3 or more.
                if (mafia_bag_gang_fight.lvl18_mafia_count > 2)
                {
                    // Same button switch, unlock and rating sequence as levels 17 and 18.
                    GameObject mapCamera = GameObject.Find("MapCamera");
                    Timer countdown = mapCamera.GetComponent<Timer>();
                    countdown.lvl_continueBT.enabled = true;
                    countdown.lvl_homeBT.enabled = false;


                    levelUpValueSet11();
                    stars();
                    star3.enabled = true;
                    star1.enabled = true;
                    star2.enabled = true;
                    excellantIMG.enabled = true;

                }
            }

        }



    }



    /// <summary>
    /// Rates the run by citizen_kill and writes PlayerPrefs "level_Money" as Total_Money plus a
    /// bonus. Total_Money itself is not changed here. The text is refreshed inside each branch
    /// after the new value is stored.
    /// </summary>
    public void stars()
    {

        // level money
        level_money.text = "" + PlayerPrefs.GetInt("level_Money");

        // Bucket rules: exactly 0 gives the bad image and no bonus; exactly 1 gives one star, the
        // bad image and +1000; above 1 up to 4 gives two stars, good and +2000; above 4 gives
        // three stars, excellent and +4000. A fraction between 0 and 1, such as 0.5, matches no
        // branch.
        if (citizen_kill == 0.0f)
        {
            // With no kills, no star is turned on here and only the bad image shows.
            badIMG.enabled = true;
            goodIMG.enabled = false;




            excellantIMG.enabled = false;
            // Stores Total_Money unchanged, so a run with no kills reports its base money.
            // Example: Total_Money 5000 gives level_Money 5000.
            PlayerPrefs.SetInt("level_Money", PlayerPrefs.GetInt("Total_Money"));
            level_money.text = "" + PlayerPrefs.GetInt("level_Money");



        }
        else if (citizen_kill == 1)
        {

            // One kill earns a single star and still shows the bad image.
            star1.enabled = true;

            badIMG.enabled = true;
            goodIMG.enabled = false;



            excellantIMG.enabled = false;
            // Example: Total_Money 5000 with 1 kill stores 6000.
            PlayerPrefs.SetInt("level_Money", PlayerPrefs.GetInt("Total_Money") + 1000);
            level_money.text = "" + PlayerPrefs.GetInt("level_Money");

        }
        else if (citizen_kill > 1f && citizen_kill <= 4f)
        {
            // Two to four kills, such as 2, 3 or 4, earn two stars and the good image.
            star1.enabled = true;
            star2.enabled = true;
            goodIMG.enabled = true;
            badIMG.enabled = false;

            excellantIMG.enabled = false;
            // Example: Total_Money 5000 with 3 kills stores 7000.
            PlayerPrefs.SetInt("level_Money", PlayerPrefs.GetInt("Total_Money") + 2000);
            level_money.text = "" + PlayerPrefs.GetInt("level_Money");

        }
        else if (citizen_kill > 4f)
        {
            // Five or more kills turn on every star and the excellent image.
            star1.enabled = true;
            star2.enabled = true;
            star3.enabled = true;
            excellantIMG.enabled = true;
            goodIMG.enabled = false;

            badIMG.enabled = false;

			// Example: Total_Money 5000 with 6 kills stores 9000.
			PlayerPrefs.SetInt("level_Money", PlayerPrefs.GetInt("Total_Money") + 4000);
			level_money.text = "" + PlayerPrefs.GetInt("level_Money");

		}

	}





	/// <summary>
	/// Plays the button click sound through the BGSound component on the object named "ForSound".
	/// </summary>
	public void BTSoundObj()
	{
		// GameObject.Find returns null when no active object has this name, and the next line
		// would then throw. Every button handler here calls this method first.
		GameObject forSound = GameObject.Find("ForSound");
		BGSound bgSound = forSound.GetComponent<BGSound>();
		bgSound.BTEffect();
	}

	/// <summary>
	/// Opens the briefing for the stored level. The path starting with "/" makes Find look for a
	/// root object "playarea" with a child "missionplay".
	/// </summary>
	public void missionPLAY()
	{
		// Plays the click sound before any UI change.
		BTSoundObj();
		// The animation plays for any level value, including one outside 1 to 25.
		GameObject missionPlay = GameObject.Find("/playarea/missionplay");
		missionPlay.GetComponent<Animation>().Play("missionPlayLEFT");

		// Level N enables briefing entries N-1 together with the shared background, button images
		// and labels. A value outside 1 to 25, such as 0 from a missing key, shows the animation
		// but no briefing.
		int level = PlayerPrefs.GetInt("GRAND_LEVEL");
		// Each branch below enables the same seven elements; only the array index and the order of
		// the statements differ.
		if (level == 1)
		{
			// Level 1 uses index 0 of both briefing arrays.
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[0].enabled = true;
			missiobdetailsTXT[0].enabled = true;
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;

		}
		else if (level == 2)
		{

			// Level 2 uses index 1.
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[1].enabled = true;

			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[1].enabled = true;
		}
		else if (level == 3)
		{

			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[2].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[2].enabled = true;
		}
		else if (level == 4)
		{

			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[3].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[3].enabled = true;
		}
		else if (level == 5)
		{

			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[4].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[4].enabled = true;
		}
		else if (level == 6)
		{


			// Level 6 enables the same set in a different order; the result is the same.
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[5].enabled = true;
			missiobdetailsTXT[5].enabled = true;
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
		}
		else if (level == 7)
		{

			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[6].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[6].enabled = true;
		}
		else if (level == 8)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[7].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[7].enabled = true;
		}
		else if (level == 9)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[8].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[8].enabled = true;
		}
		else if (level == 10)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[9].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[9].enabled = true;
		}
		else if (level == 11)
		{

			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[10].enabled = true;
			missiobdetailsTXT[10].enabled = true;
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
		}
		else if (level == 12)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[11].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[11].enabled = true;
		}
		else if (level == 13)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[12].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[12].enabled = true;
		}
		else if (level == 14)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[13].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[13].enabled = true;
		}
		else if (level == 15)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[14].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[14].enabled = true;
		}
		else if (level == 16)
		{


			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[15].enabled = true;
			missiobdetailsTXT[15].enabled = true;
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
		}
		else if (level == 17)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[16].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[16].enabled = true;
		}
		else if (level == 18)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[17].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[17].enabled = true;
		}
		else if (level == 19)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[18].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[18].enabled = true;
		}
		else if (level == 20)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[19].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[19].enabled = true;
		}
		else if (level == 21)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[20].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[20].enabled = true;
		}
		else if (level == 22)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[21].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[21].enabled = true;
		}
		else if (level == 23)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[22].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[22].enabled = true;
		}
		else if (level == 24)
		{
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[23].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[23].enabled = true;
		}
		else if (level == 25)
		{
			// Level 25 uses index 24, the last entry, which is why the briefing arrays need 25
			// elements.
			missioncanvas.enabled = true;
			backBTIMG.enabled = true;
			LetsGoBTIMG.enabled = true;
			missiobdetailsTXT[24].enabled = true;
			lesdgoTXT.enabled = true;
			backBTTXT.enabled = true;
			MisionLevelImage[24].enabled = true;
		}
	}

	/// <summary>
	/// Closes the briefing without starting the mission. Only the alert canvas and both button
	/// images are hidden here; missionPLAY can open the briefing again.
	/// </summary>
	public void backBT()
	{
		BTSoundObj();
		// Hides missionALERT_CNV, the canvas, rather than the missioncanvas image that missionPLAY
		// enabled.
		missionALERT_CNV.enabled = false;
		backBTIMG.enabled = false;
		LetsGoBTIMG.enabled = false;
	}

	/// <summary>
	/// Starts the mission: closes the briefing, removes the marker, resets animations and firing
	/// counters, then applies the current level's start state. ReplayBT later repeats most of the
	/// per-level part.
	/// </summary>
	public void LetsGoBT()
	{
		BTSoundObj();
		// Hides the briefing canvas and both button images, the same as backBT.
		missionALERT_CNV.enabled = false;
		backBTIMG.enabled = false;
		LetsGoBTIMG.enabled = false;

		// SetLevel gives the spawned marker this name. GameObject.Find does not return inactive
		// objects, so once the next line deactivates it, it cannot be found by name again in this
		// scene.
		GameObject startMission = GameObject.Find("start_mission1");
		startMission.SetActive(false);

		// Hides only the "Let's go" label; the back label stays as it was.
		lesdgoTXT.enabled = false;

		// The full hierarchy path ends in a "(Clone)" item, so the button must already have been
		// created at run time and be active when this runs.
		GameObject miniMapButton = GameObject.Find("MiniMapCircle/MiniMapCanvas2D/MiniMap - BackGround/Item[Button](Clone)");
		miniMapButton.SetActive(false);
		// Hides the follow text that Start left visible.
		misson_FollwIMG.enabled = false;

		// Stops every running or weapon-running clip and plays idle, so the player stands still at
		// the new spawn point.
		playeranimation.GetComponent<Animation>().Stop("sam_run");
		playeranimation.GetComponent<Animation>().Stop("sam_walk");
		playeranimation.GetComponent<Animation>().Play("sam_idle");
		playeranimation.GetComponent<Animation>().Stop("sam_pistolRUN");
		playeranimation.GetComponent<Animation>().Stop("sam_ak47RUN");
		playeranimation.GetComponent<Animation>().Stop("sam_rpgRUN");
		//player gun bullet COUNT ZERO
		FireBullet.ak47_run_firing = 0;
		// Firing counters are zeroed again here, not only in Start, so shots fired before the
		// mission do not count toward it.
		FireBullet.rpg_run_firing = 0;
		FireBullet.pistol_run_firing = 0;

		// Each branch below shows PLAYareaMission[level-1], sets Timer.timer, places the player,
		// turns on that level's objects and sets Timer.TimesUpCount to 0. Levels outside 1 to 25
		// get none of this.
		int level = PlayerPrefs.GetInt("GRAND_LEVEL");
		// Level 1: a 120 timer, spawn with no rotation, and five more wandering citizens placed.
		if (level == 1)
		{
			// The briefing texts for index 0 are hidden again here, in addition to the canvas
			// being closed above.
			missiobdetailsTXT[0].enabled = false;
			MisionLevelImage[0].enabled = false;
			PLAYareaMission[0].enabled = true;

			// Only level 1 sets this counter.
			time_dis_kill_count = 1;

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			// Timer.timer is a static on Timer, so writing it here starts that level's countdown
			// from this value.
			Timer.timer = 120.0f;

			// Rotation is set before position. Both are absolute world values, not offsets from
			// the current spot.
			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-47.59f, -34.681f, 11.49f);

			MainPlayerOBJ.SetActive(true);

			dis = 1;
			Timer.TimesUpCount = 0;


			// Entries 5 to 9 complete the citizen set; SetLevel already placed entries 0 to 4 for
			// level 1.
			wanderCitizen[5].transform.position = new Vector3(13.7f, -0.537f, 50.2f);
			wanderCitizen[5].transform.rotation = Quaternion.Euler(0f, 52.489f, 0f);

			wanderCitizen[6].transform.position = new Vector3(28.21f, -0.5375f, 31.24f);
			wanderCitizen[6].transform.rotation = Quaternion.Euler(0f, 52.489f, 0f);

			wanderCitizen[7].transform.position = new Vector3(12.6f, -0.537f, 99.2f);
			wanderCitizen[7].transform.rotation = Quaternion.Euler(0f, 52.489f, 0f);

			wanderCitizen[8].transform.position = new Vector3(46.2f, -0.537f, 66.3f);
			wanderCitizen[8].transform.rotation = Quaternion.Euler(0f, 52.489f, 0f);

			// Citizen 9 gets the same position and rotation that SetLevel gave citizen 4 for level
			// 1.
			wanderCitizen[9].transform.position = new Vector3(99.1f, -0.537f, 161.3f);
			wanderCitizen[9].transform.rotation = Quaternion.Euler(0f, 285.17f, 0f);

		}
		else if (level == 2)
		{

			// level 2
			PLAYareaMission[1].enabled = true;
			// Level 2: a 100 timer, a spawn facing 180 degrees, and the diamond object turned on.
			timerIMG.enabled = true;

			timesTXT.enabled = true;

			// Countdown start for level 2.
			Timer.timer = 100.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(207.57f, -34.681f, 301.71f);

			// diamond_disble is deactivated by SetLevel in every level branch that touches it, and
			// turned on only here and in no other LetsGoBT branch.
			diamond_disble.SetActive(true);

			dis = 1;
			Timer.TimesUpCount = 0;

			// Sets the static arrow flag; levels 4, 9, 11 and 20 do the same.
			arrow_lvl4 = 1;




		}
		else if (level == 3)
		{
			// Level 3: the shortest fixed timer among levels 1 to 7 (45) and the four enemies in
			// mafiaDIS.
			PLAYareaMission[2].enabled = true;
			timerIMG.enabled = true;

			timesTXT.enabled = true;

			// Countdown start for level 3.
			Timer.timer = 45.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-97.59f, -34.681f, 247.26f);

			dis = 1;

			// The four mafiaDIS enemies appear only once the mission starts; level 18 turns on the
			// same group.
			mafiaDIS[0].SetActive(true);
			mafiaDIS[1].SetActive(true);
			mafiaDIS[2].SetActive(true);
			mafiaDIS[3].SetActive(true);

			Timer.TimesUpCount = 0;

		}

		else if (level == 4)
		{

			// Level 4: the finish marker, a 155 timer, and both the player and car placed next to
			// each other.
			PLAYareaMission[3].enabled = true;
			timerIMG.enabled = true;

			timesTXT.enabled = true;

			// Turns on the level 4 end marker, which SetLevel left inactive.
			lvl4_finishOBJ.SetActive(true);

			Timer.timer = 155.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-40.3f, -34.681f, 278.5f);


			// Level 4 is the only branch that moves the car at mission start; the car is placed
			// about 4 units from the player.
			PlayerCarPOS.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			PlayerCarPOS.transform.position = new Vector3(-36.22f, -34.32f, 276.84f);

			dis = 1;

			Timer.TimesUpCount = 0;

			// Arrow flag for level 4.
			arrow_lvl4 = 1;
		}

		else if (level == 5)
		{

			// Level 5: the car icon, the map car and the finish marker, with a 155 timer.
			PLAYareaMission[4].enabled = true;

			// Shows only the neutral car icon; the RIGHT and WORNG icons stay hidden here.
			CarICON_lvl5.enabled = true;

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 155.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-49.4f, -34.681f, 213.2f);

			lvl5_finishOBJ.SetActive(true);

			dis = 1;
			// Turns on the map car and sets the static car4_lvl5 flag that marks level 5 as
			// running.
			car4_map_lvl5.SetActive(true);
			// Set to 1 each time level 5 starts.
			car4_lvl5 = 1;

			Timer.TimesUpCount = 0;





		}
		else if (level == 6)
		{

			// Level 6: the guide arrow and the bag, with a 155 timer.
			PLAYareaMission[5].enabled = true;

			// The arrow object named for level 6 is also used by levels 8, 17 and 18.
			playerArrow_lvl6.SetActive(true);

			// Turns on the bag, which level 9 also uses.
			bag_lvl6.SetActive(true);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 155.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-54.3f, -34.681f, 131.5f);

			dis = 1;
			Timer.TimesUpCount = 0;
		}


		else if (level == 7)
		{

			// Level 7: a 150 timer and the car blast flag.
			PLAYareaMission[6].enabled = true;

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			// Countdown start for level 7.
			Timer.timer = 150.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 77.1f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(22.01f, -34.681f, 203.44f);

			dis = 1;
			Timer.TimesUpCount = 0;

			// Static flag set when level 7 begins.
			lvl7_carblast = 1;
		}

		else if (level == 8)
		{
			// Level 8: the police car, the police officer and the arrow, with no visible
			// countdown.
			PLAYareaMission[7].enabled = true;

			// The level 8 police objects are used again by level 17.
			policecar_lvl8.SetActive(true);
			policeMan_lvl8.SetActive(true);
			// Shows the guide arrow for level 8.
			playerArrow_lvl6.SetActive(true);

			// Level 8 hides the timer UI and sets Timer.timer back to its start value, so the time
			// left by the previous level does not run out here.
			timerIMG.enabled = false;

			timesTXT.enabled = false;


			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(378.13f, -34.681f, 221.71f);

			dis = 1;
			// timerStart belongs to Timer; its value is not set in this class.
			Timer.timer = Timer.timerStart;
			Timer.TimesUpCount = 0;
		}



		else if (level == 9)
		{
			// Level 9: the finish marker and the bag, with a 60 timer.
			PLAYareaMission[8].enabled = true;

			lvl9_finishOBJ.SetActive(true);

			// Reuses the level 6 bag.
			bag_lvl6.SetActive(true);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			// Countdown start for level 9.
			Timer.timer = 60.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(15.9f, -34.681f, 1.8f);

			dis = 1;
			Timer.TimesUpCount = 0;
			arrow_lvl4 = 1;

		}


		else if (level == 10)
		{
			// Level 10: six enemies and a 100 timer.
			PLAYareaMission[9].enabled = true;

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 100.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 260f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(218.75f, -34.681f, 229.53f);

			// All six level 10 enemies are turned on; SetLevel left them inactive.
			mafia_lvl10[0].SetActive(true);
			mafia_lvl10[1].SetActive(true);
			mafia_lvl10[2].SetActive(true);
			mafia_lvl10[3].SetActive(true);
			mafia_lvl10[4].SetActive(true);
			mafia_lvl10[5].SetActive(true);

			dis = 1;
			Timer.TimesUpCount = 0;
		}



		else if (level == 11)
		{
			// Level 11: the level 11 finish marker, a 150 timer, and the arrow flag.
			PLAYareaMission[10].enabled = true;

			// lvl11_finishOBJ is on only for level 11; levels 12 to 23 switch it off again.
			lvl11_finishOBJ.SetActive(true);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 150.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-43.7f, -34.681f, 212.4f);

			dis = 1;
			Timer.TimesUpCount = 0;

			// Arrow flag for level 11.
			arrow_lvl4 = 1;

		}


		else if (level == 12)
		{
			// Level 12: a 150 timer; the level 11 marker and the arrow are kept off.
			PLAYareaMission[11].enabled = true;

			// Keeps the level 11 end marker off for levels after 11.
			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 150.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 230f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-49.5f, -34.681f, 180.67f);

			dis = 1;
			Timer.TimesUpCount = 0;

		}

		else if (level == 13)
		{
			// Level 13: a 250 timer, tied with levels 14, 20 and 23 for the longest fixed
			// countdown.
			PLAYareaMission[12].enabled = true;

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			// Countdown start for level 13.
			Timer.timer = 250.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 302.16f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-8.3f, -34.681f, 245.23f);

			dis = 1;
			Timer.TimesUpCount = 0;

		}

		else if (level == 14)
		{
			// Level 14: a 250 timer and a spawn facing about 325 degrees.
			PLAYareaMission[13].enabled = true;

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 250.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 324.89f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(95.7f, -34.681f, 182.8f);

			dis = 1;
			Timer.TimesUpCount = 0;
		}




		else if (level == 15)
		{
			// Level 15: six enemies and a 100 timer.
			PLAYareaMission[14].enabled = true;

			// Turns on all six level 15 enemies.
			mafia_lvl15[0].SetActive(true);
			mafia_lvl15[1].SetActive(true);
			mafia_lvl15[2].SetActive(true);
			mafia_lvl15[3].SetActive(true);
			mafia_lvl15[4].SetActive(true);
			mafia_lvl15[5].SetActive(true);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 100.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 272.09f, 0f);
			// Level 15's spawn height is -34.646, slightly different from the -34.681 most levels
			// use.
			MainPlayerOBJ.transform.position = new Vector3(279.9f, -34.646f, 205f);

			dis = 1;

			Timer.TimesUpCount = 0;
		}



		else if (level == 16)
		{
			// Level 16: the target cars and the shortest fixed timer of all levels (40).
			PLAYareaMission[15].enabled = true;

			// Turns on the cars that level 16 counts through RPGbulletDestroy.car_count_lvl16.
			lvl16_destoycar.SetActive(true);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 40.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 93.4f, 0f);
			// Level 16 spawns at height -29.44, about five units above most other spawns.
			MainPlayerOBJ.transform.position = new Vector3(20.8f, -29.44f, 146.15f);
			dis = 1;

			Timer.TimesUpCount = 0;
		}



		else if (level == 17)
		{
			// Level 17: the citizen, the level 8 police, the arrow and a 60 timer.
			PLAYareaMission[16].enabled = true;

			// Turns on the citizen object for level 17; level 18 turns it off again.
			lvl17_citizen.SetActive(true);

			// Reuses the level 8 police car and officer.
			policecar_lvl8.SetActive(true);
			policeMan_lvl8.SetActive(true);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(true);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 60.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			// Level 17 spawns at the same point and facing as levels 8 and 20.
			MainPlayerOBJ.transform.position = new Vector3(378.13f, -34.681f, 221.71f);

			dis = 1;

			Timer.TimesUpCount = 0;
		}



		else if (level == 18)
		{

			// Level 18: the mafiaDIS enemies, the tank and the arrow, with a 125 timer.
			PLAYareaMission[17].enabled = true;

			// Reuses level 3's four enemies.
			mafiaDIS[0].SetActive(true);
			mafiaDIS[1].SetActive(true);
			mafiaDIS[2].SetActive(true);
			mafiaDIS[3].SetActive(true);

			// Turns on the tank, which level 19 moves and reuses.
			lvl18_tank.SetActive(true);

			// Switches off the level 17 citizen and police in case they are still active.
			lvl17_citizen.SetActive(false);

			// Turns off the police car and officer that level 17 used.
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(true);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 125.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 96f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(50.49f, -34.681f, 316.66f);

			dis = 1;
			Timer.TimesUpCount = 0;
		}

		else if (level == 19)
		{
			// Level 19: the tank placed at a fixed spot and a 200 timer.
			PLAYareaMission[18].enabled = true;

			// Turns on the tank before moving it.
			lvl18_tank.SetActive(true);
			lvl18_tank.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			// Places the tank about 4 units from level 19's spawn, which is the same spawn as
			// level 7.
			lvl18_tank.transform.position = new Vector3(26.12f, -33.91f, 205.9f);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 200.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 77.1f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(22.01f, -34.681f, 203.44f);

			dis = 1;

			Timer.TimesUpCount = 0;
		}


		else if (level == 20)
		{
			// Level 20: the diamond, the police car, a 250 timer and a siren.
			PLAYareaMission[19].enabled = true;

			// Turns on level 20's diamond object.
			daimond_lvl20.SetActive(true);

			// Turns on the level 20 police car.
			policeCar_lvl20.SetActive(true);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 250.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(378.13f, -34.681f, 221.71f);

			dis = 1;
			Timer.TimesUpCount = 0;

			// Needs the active "ForSound" object with a BGSound component, the same object
			// BTSoundObj uses.
			GameObject forSound = GameObject.Find("ForSound");
			BGSound bgSound = forSound.GetComponent<BGSound>();
			bgSound.policesirenPlay();
			// Marks the siren as started for level 20, along with the arrow flag on the next line.
			p_sairan_lvl20 = 1;
			arrow_lvl4 = 1;

		}



		else if (level == 21)
		{
			// Level 21: a 100 timer, the tank off, and the same spawn as level 9.
			PLAYareaMission[20].enabled = true;

			lvl18_tank.SetActive(false);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;


			// Countdown start for level 21.
			Timer.timer = 100.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(15.9f, -34.681f, 1.8f);

			dis = 1;
			Timer.TimesUpCount = 0;


		}

		else if (level == 22)
		{
			// Level 22: the level 22 finish marker and the bike, with no visible countdown.
			PLAYareaMission[21].enabled = true;

			// Turns on the level 22 end marker, which level 23 switches off again.
			lvl22_finishOBJ.SetActive(true);

			lvl18_tank.SetActive(false);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			// Turns on the bike here even if Start hid it because Pack_Objeck was not 1.
			sam_bike_lvl22.SetActive(true);


			// Levels 22 and 25 set Timer.timer back to its start value and do not enable the timer UI.
			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-43.7f, -34.681f, 212.4f);

			dis = 1;
			// Level 22 uses the Timer start value instead of a fixed number.
			Timer.timer = Timer.timerStart;
			Timer.TimesUpCount = 0;


		}

		else if (level == 23)
		{
			// Level 23: a 250 timer and the bike placed beside the spawn.
			PLAYareaMission[22].enabled = true;

			lvl22_finishOBJ.SetActive(false);

			lvl18_tank.SetActive(false);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;


			timesTXT.enabled = true;

			Timer.timer = 250.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 230f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-49.5f, -34.681f, 180.67f);

			// Turns on the bike for level 23.
			sam_bike_lvl22.SetActive(true);
			// Places the bike about 2 units from level 23's spawn, which is the same spawn as
			// level 12.
			sam_bike_lvl22.transform.rotation = Quaternion.Euler(359.9645f, -0f, 1.2587f);
			sam_bike_lvl22.transform.position = new Vector3(-47.4f, -34.81f, 181.0f);

			dis = 1;
			Timer.TimesUpCount = 0;

		}

		else if (level == 24)
		{
			// Level 24: three enemies, the helicopter and a 70 timer.
			PLAYareaMission[23].enabled = true;

			// Turns on level 24's three enemies and the helicopter.
			mafia_lvl24[0].SetActive(true);
			mafia_lvl24[1].SetActive(true);
			mafia_lvl24[2].SetActive(true);
			heli_lvl24.SetActive(true);



			lvl22_finishOBJ.SetActive(false);

			lvl18_tank.SetActive(false);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;


			timesTXT.enabled = true;

			// Countdown start for level 24.
			Timer.timer = 70.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 275.56f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(99.3f, -34.68f, 120.26f);

			dis = 1;
			Timer.TimesUpCount = 0;

		}


		else if (level == 25)
		{
			// Level 25: the helicopter from level 24 and no visible countdown.
			PLAYareaMission[24].enabled = true;

			lvl22_finishOBJ.SetActive(false);
			lvl18_tank.SetActive(false);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			// Level 25 reuses the level 24 helicopter but none of its three enemies.
			heli_lvl24.SetActive(true);


			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 198.56f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(70.828f, -34.681f, 122.723f);

			dis = 1;
			// Level 25 uses the Timer start value instead of a fixed number.
			Timer.timer = Timer.timerStart;
			Timer.TimesUpCount = 0;


		}
	}

	/// <summary>
	/// Adds a flat 1000 to Total_Money on every click, then advances GRAND_LEVEL by one and reloads
	/// "main". Level 25, the last, stays where it is.
	/// </summary>
	public void NextLevelClick()
	{
		// The click sound plays before the money and the level are changed.
		BTSoundObj();
		// Total_Money grows before the level check, so this also happens at level 25, where no
		// reload follows.
		PlayerPrefs.SetInt("Total_Money", PlayerPrefs.GetInt("Total_Money") + 1000);

		// Undoes the pause set by DelayInLevelCmpltCanvas. Without this the reloaded scene would
		// start with a time scale of 0.
		Time.timeScale = 1f;


		// Reads the level that was just completed.
		int level = PlayerPrefs.GetInt("GRAND_LEVEL");

		// Only levels 1 to 24 advance. Level 25 returns here without reloading, with time running
		// again.
		if (level < 25)
		{
			// Debug logging of the current level and the completed canvas.
			Debug.Log(level);
			Debug.Log("canvas" + levelcompoletedCANVAS);
			// Example: GRAND_LEVEL 7 becomes 8, and the reloaded scene's Start and SetLevel build
			// level 8.
			PlayerPrefs.SetInt("GRAND_LEVEL", level + 1);


			// Reloads the whole scene by name, so Start runs again and sets the static counters
			// back to their starting values.
			Application.LoadLevel("main");
		}



	}


	// REPLAY CURRENT LEVEL
	public void ReplayBT()
	{
		// Restarts the current level in place, without reloading the scene. Time resumes, the
		// result canvas closes and the finish guard is cleared so the next win can show it again.
		// Kill counters and other classes' static counters are not changed here.
		Time.timeScale = 1f;
		// Hides the result canvas that DelayInLevelCmpltCanvas showed.
		levelcompoletedCANVAS.enabled = false;
		// Lets levelUpValueSet11 start the delayed canvas again on the next win.
		IsGameFinish = false;

		// Needs an active object named "Ads" with a GoogleMobileAdsDemoScript component, or the
		// next line throws.
		GameObject adsObject = GameObject.Find("Ads");
		GoogleMobileAdsDemoScript ads = adsObject.GetComponent<GoogleMobileAdsDemoScript>();
		// Hides both banners and then requests an interstitial before the level is set up again.
		ads.HideBannerAds();
		ads.HideBannerTop();
		// Requests an interstitial ad on every replay.
		ads.ShowIntersialGoogle();



		// Each branch below sets the same values as the matching LetsGoBT branch, without the
		// in-play mission text, the marker removal or the animation reset.
		int level = PlayerPrefs.GetInt("GRAND_LEVEL");

		// Level 1 replay: the 120 timer and spawn are restored, but the wandering citizens are not
		// moved again.
		if (level == 1)
		{
			// Only level 1 sets this counter, the same as in LetsGoBT.
			time_dis_kill_count = 1;

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 120.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-47.59f, -34.681f, 11.49f);

			MainPlayerOBJ.SetActive(true);

			dis = 1;
			Timer.TimesUpCount = 0;
		}

		else if (level == 2)
		{


			// Level 2 replay: the diamond is not turned on again here, unlike in LetsGoBT.
			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 100.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(207.57f, -34.681f, 301.71f);

			dis = 1;
			Timer.TimesUpCount = 0;

			arrow_lvl4 = 1;
		}


		else if (level == 3)
		{

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 45.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-97.59f, -34.681f, 247.26f);

			dis = 1;

			// Level 3 replay turns the four mafiaDIS enemies back on.
			mafiaDIS[0].SetActive(true);
			mafiaDIS[1].SetActive(true);
			mafiaDIS[2].SetActive(true);
			mafiaDIS[3].SetActive(true);

			Timer.TimesUpCount = 0;

		}

		else if (level == 4)
		{


			timerIMG.enabled = true;

			timesTXT.enabled = true;

			// Level 4 replay turns the finish marker back on and moves the car again.
			lvl4_finishOBJ.SetActive(true);

			Timer.timer = 155.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-40.3f, -34.681f, 278.5f);


			PlayerCarPOS.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			PlayerCarPOS.transform.position = new Vector3(-36.22f, -34.32f, 276.84f);

			dis = 1;

			Timer.TimesUpCount = 0;

			arrow_lvl4 = 1;
		}

		else if (level == 5)
		{

			// Level 5 replay shows the car icon and map car again and sets car4_lvl5 back to 1.
			CarICON_lvl5.enabled = true;

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 155.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-49.4f, -34.681f, 213.2f);

			lvl5_finishOBJ.SetActive(true);

			dis = 1;
			car4_map_lvl5.SetActive(true);
			car4_lvl5 = 1;

			Timer.TimesUpCount = 0;





		}

		else if (level == 6)
		{


			// Level 6 replay turns the arrow and the bag back on.
			playerArrow_lvl6.SetActive(true);

			bag_lvl6.SetActive(true);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 155.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-54.3f, -34.681f, 131.5f);

			// Only the replay path turns on lvl6_finishOBJ; LetsGoBT's level 6 branch does not.
			lvl6_finishOBJ.SetActive(true);

			dis = 1;
			Timer.TimesUpCount = 0;
		}

		else if (level == 7)
		{



			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 150.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 77.1f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(22.01f, -34.681f, 203.44f);

			dis = 1;
			Timer.TimesUpCount = 0;

			// The level 7 replay sets the car blast flag back to 1.
			lvl7_carblast = 1;
		}


		else if (level == 8)
		{

			// Level 8 replay: the police and arrow back on and the timer UI hidden, matching
			// LetsGoBT.
			policecar_lvl8.SetActive(true);
			policeMan_lvl8.SetActive(true);
			playerArrow_lvl6.SetActive(true);

			timerIMG.enabled = false;

			timesTXT.enabled = false;


			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(378.13f, -34.681f, 221.71f);

			dis = 1;
			// Level 8 replay restores the Timer start value.
			Timer.timer = Timer.timerStart;
			Timer.TimesUpCount = 0;
		}


		else if (level == 9)
		{

			// Level 9 replay turns the finish marker and the bag back on.
			lvl9_finishOBJ.SetActive(true);
			bag_lvl6.SetActive(true);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 60.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(15.9f, -34.681f, 1.8f);

			dis = 1;
			Timer.TimesUpCount = 0;
			arrow_lvl4 = 1;

		}

		else if (level == 10)
		{

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 100.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 260f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(218.75f, -34.681f, 229.53f);

			// Level 10 replay turns all six enemies on again; enemies that were deactivated come
			// back.
			mafia_lvl10[0].SetActive(true);
			mafia_lvl10[1].SetActive(true);
			mafia_lvl10[2].SetActive(true);
			mafia_lvl10[3].SetActive(true);
			mafia_lvl10[4].SetActive(true);
			mafia_lvl10[5].SetActive(true);

			dis = 1;
			Timer.TimesUpCount = 0;
		}


		else if (level == 11)
		{

			// Level 11 replay turns its finish marker back on.
			lvl11_finishOBJ.SetActive(true);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 150.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-43.7f, -34.681f, 212.4f);

			dis = 1;
			Timer.TimesUpCount = 0;

			arrow_lvl4 = 1;

		}
		else if (level == 12)
		{

			// Level 12 replay keeps the level 11 marker and the arrow off.
			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 150.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 230f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-49.5f, -34.681f, 180.67f);

			dis = 1;
			Timer.TimesUpCount = 0;

		}

		else if (level == 13)
		{

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 250.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 302.16f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-8.3f, -34.681f, 245.23f);

			dis = 1;
			Timer.TimesUpCount = 0;

		}

		else if (level == 14)
		{

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 250.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 324.89f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(95.7f, -34.681f, 182.8f);

			dis = 1;
			Timer.TimesUpCount = 0;
		}

		else if (level == 15)
		{


			// Level 15 replay turns all six enemies back on.
			mafia_lvl15[0].SetActive(true);
			mafia_lvl15[1].SetActive(true);
			mafia_lvl15[2].SetActive(true);
			mafia_lvl15[3].SetActive(true);
			mafia_lvl15[4].SetActive(true);
			mafia_lvl15[5].SetActive(true);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 100.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 272.09f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(279.9f, -34.646f, 205f);

			dis = 1;

			Timer.TimesUpCount = 0;
		}


		else if (level == 16)
		{

			// Level 16 replay turns the target cars back on; RPGbulletDestroy.car_count_lvl16 is
			// not reset here.
			lvl16_destoycar.SetActive(true);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 40.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 93.4f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(20.8f, -29.44f, 146.15f);
			dis = 1;

			Timer.TimesUpCount = 0;
		}

		else if (level == 17)
		{

			// Level 17 replay turns the citizen and the level 8 police back on.
			lvl17_citizen.SetActive(true);

			policecar_lvl8.SetActive(true);
			policeMan_lvl8.SetActive(true);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(true);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 60.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(378.13f, -34.681f, 221.71f);

			dis = 1;

			Timer.TimesUpCount = 0;
		}

		else if (level == 18)
		{


			// Level 18 replay turns the four enemies and the tank back on and switches off the
			// level 17 citizen and police.
			mafiaDIS[0].SetActive(true);
			mafiaDIS[1].SetActive(true);
			mafiaDIS[2].SetActive(true);
			mafiaDIS[3].SetActive(true);

			lvl18_tank.SetActive(true);

			lvl17_citizen.SetActive(false);

			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(true);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 125.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 96f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(50.49f, -34.681f, 316.66f);

			dis = 1;
			Timer.TimesUpCount = 0;
		}

		else if (level == 19)
		{


			// Level 19 replay puts the tank back at its fixed spot.
			lvl18_tank.SetActive(true);
			lvl18_tank.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			lvl18_tank.transform.position = new Vector3(26.12f, -33.91f, 205.9f);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 200.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 77.1f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(22.01f, -34.681f, 203.44f);

			dis = 1;

			Timer.TimesUpCount = 0;
		}


		else if (level == 20)
		{
			// Level 20 replay restores the diamond and the police car and starts the siren again.
			daimond_lvl20.SetActive(true);

			policeCar_lvl20.SetActive(true);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 250.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(378.13f, -34.681f, 221.71f);

			dis = 1;
			Timer.TimesUpCount = 0;

			// The siren is started again on each level 20 replay.
			GameObject forSound = GameObject.Find("ForSound");
			BGSound bgSound = forSound.GetComponent<BGSound>();
			bgSound.policesirenPlay();
			p_sairan_lvl20 = 1;
			arrow_lvl4 = 1;
		}



		else if (level == 21)
		{

			// Level 21 replay keeps the tank off.
			lvl18_tank.SetActive(false);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;

			timesTXT.enabled = true;


			Timer.timer = 100.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(15.9f, -34.681f, 1.8f);


			dis = 1;
			Timer.TimesUpCount = 0;


		}

		else if (level == 22)
		{

			// Level 22 replay turns the finish marker and the bike back on and restores the Timer
			// start value.
			lvl22_finishOBJ.SetActive(true);

			lvl18_tank.SetActive(false);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			sam_bike_lvl22.SetActive(true);


			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-43.7f, -34.681f, 212.4f);


			dis = 1;
			Timer.timer = Timer.timerStart;
			Timer.TimesUpCount = 0;


		}

		else if (level == 23)
		{

			// Level 23 replay switches the level 22 marker, tank, level 11 marker and arrow off.
			lvl22_finishOBJ.SetActive(false);

			lvl18_tank.SetActive(false);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);



			timerIMG.enabled = true;

			timesTXT.enabled = true;

			Timer.timer = 250.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 230f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-49.5f, -34.681f, 180.67f);
			// Level 23 replay turns the bike on but, unlike LetsGoBT, does not move it back beside
			// the spawn.
			sam_bike_lvl22.SetActive(true);

			dis = 1;
			Timer.TimesUpCount = 0;

		}

		else if (level == 24)
		{

			// Level 24 replay turns the three enemies and the helicopter back on.
			mafia_lvl24[0].SetActive(true);
			mafia_lvl24[1].SetActive(true);
			mafia_lvl24[2].SetActive(true);
			heli_lvl24.SetActive(true);



			lvl22_finishOBJ.SetActive(false);

			lvl18_tank.SetActive(false);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);

			timerIMG.enabled = true;


			timesTXT.enabled = true;

			Timer.timer = 70.0f;

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 275.56f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(99.3f, -34.68f, 120.26f);

			dis = 1;
			Timer.TimesUpCount = 0;

		}


		else if (level == 25)
		{

			// Level 25 replay turns the helicopter back on and restores the Timer start value.
			lvl22_finishOBJ.SetActive(false);
			lvl18_tank.SetActive(false);

			lvl11_finishOBJ.SetActive(false);

			playerArrow_lvl6.SetActive(false);


			heli_lvl24.SetActive(true);



			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 198.56f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(70.828f, -34.681f, 122.723f);

			dis = 1;
			// Restores the Timer start value for the level 25 replay.
			Timer.timer = Timer.timerStart;
			Timer.TimesUpCount = 0;


		}








	}

	//LVL UNLOCK

	public void levelUpValueSet()
	{
		// Reads the current level and the unlocked level and only logs when the next level is
		// beyond the unlocked one; it writes nothing. levelUpValueSet11 is the variant that stores
		// the unlock.
		int level = PlayerPrefs.GetInt("GRAND_LEVEL");

		// A missing key reads as 0.
		int unlockedLevel = PlayerPrefs.GetInt("unlockLevel");
		// Example: level 5 with unlockLevel 5 logs 5; with unlockLevel 8 nothing happens.
		if (level + 1 > unlockedLevel)
		{

			// The only effect of this method is this log line.
			Debug.Log(level);

		}

	}


	/// <summary>
	/// Marks the level won. unlockLevel rises by exactly one, and only when the next level is
	/// beyond it. Example: GRAND_LEVEL 5 with unlockLevel 5 stores 6; with unlockLevel 8 nothing
	/// changes. Called every frame while a win condition holds; the coroutine below is started
	/// once a run.
	/// </summary>
	public void levelUpValueSet11()
	{

		// Shows the excellent image on every call; the win branches in Update enable it again
		// anyway.
		excellantIMG.enabled = true;
		// Both values come from PlayerPrefs, so the unlock persists across sessions.
		int level = PlayerPrefs.GetInt("GRAND_LEVEL");

		// A missing unlockLevel key reads as 0.
		int unlockedLevel = PlayerPrefs.GetInt("unlockLevel");
		// Because unlockLevel rises by one per call, calling this every frame cannot skip levels:
		// after the first rise the condition is false while level + 1 equals unlockLevel.
		if (level + 1 > unlockedLevel)
		{

			// Stores the higher unlocked level in PlayerPrefs.
			PlayerPrefs.SetInt("unlockLevel", unlockedLevel + 1);
		}


		// The first winning frame sets the guard and starts the coroutine; later frames skip this
		// block until ReplayBT clears the guard.
		if (!IsGameFinish)
		{
			// Set before StartCoroutine, so a call in the same frame cannot start a second
			// coroutine.
			IsGameFinish = true;
			// Started by string name, so the name must match the coroutine method exactly.
			StartCoroutine("DelayInLevelCmpltCanvas");
		}

		// Runs on every call. Example: Total_Money 3000 stores level_Money 4000. Where Update
		// calls stars() afterward, stars() overwrites this value.
		PlayerPrefs.SetInt("level_Money", PlayerPrefs.GetInt("Total_Money") + 1000);


	}


	/// <summary>
	/// Waits two seconds, then shows the result canvas, requests an interstitial and pauses the
	/// game. WaitForSeconds uses scaled time, so the wait runs at normal speed only while timeScale
	/// is 1.
	/// </summary>
	IEnumerator DelayInLevelCmpltCanvas()
	{
		// This delay lets the winning frames finish before the result screen shows.
		yield return new WaitForSeconds(2);

		// Shows the result canvas; the win images were already set during the delay.
		levelcompoletedCANVAS.enabled = true;
		// Needs the active "Ads" object with GoogleMobileAdsDemoScript, as in ReplayBT.
		GameObject adsObject = GameObject.Find("Ads");
		GoogleMobileAdsDemoScript ads = adsObject.GetComponent<GoogleMobileAdsDemoScript>();
		Debug.Log("continue");
		// Requests an interstitial when the result screen appears.
		ads.ShowIntersialGoogle();
		// A time scale of 0 freezes scaled time, so the Update clock stops too. NextLevelClick and
		// ReplayBT set it back to 1.
		Time.timeScale = 0f;


	}

	//IN START CONTROL ALL LEVEL
	void SetLevel()
	{
		// Called once from Start. For the stored level it sets the skybox, spawns the mission
		// marker, places the player and usually the car, and deactivates every object that belongs
		// to another level. Values outside 1 to 25 get only the sound and idle steps below.
		int level = PlayerPrefs.GetInt("GRAND_LEVEL");


		// Needs an active "ForSound" object carrying BGSound.
		GameObject forSound = GameObject.Find("ForSound");
		BGSound bgSound = forSound.GetComponent<BGSound>();
		// Stops the start-menu music and starts the play-area music before any level setup.
		bgSound.StartBKStop();
		// Play-area music starts for any level value.
		bgSound.PlayareaPlay1();
		// The player starts in the idle clip before the mission begins.
		playeranimation.GetComponent<Animation>().Play("sam_idle");


		// Level 1: skybox 0, the marker, the car placed, and the citizen target set to 1.
		if (level == 1)
		{

			// Selects the skybox for this level from mymaterial.
			RenderSettings.skybox = mymaterial[0];

			// Resources.Load needs a prefab named "STAR_mission" inside a Resources folder.
			// Instantiate returns Object, so the result is cast with "as GameObject"; the marker
			// is turned 90 degrees about X.
			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(-75.4f, -34.68f, 203.43f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			// Unity names the copy "STAR_mission(Clone)". Replacing that gives "start_mission1",
			// the name LetsGoBT searches for.
			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");
			// Places the car at the level 1 waiting spot; the player is not moved in this branch.
			PlayerCarPOS.transform.rotation = Quaternion.Euler(0f, 213.41f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-11.2f, -34.32f, 117.5f);
			Debug.Log("level 1");

			// Keeps the level 2 diamond off.
			diamond_disble.SetActive(false);
			// Start assigns citizen_target again after SetLevel returns, so this value does not
			// remain at the end of Start.
			citizen_target = 1.0f;
			Debug.Log("level target" + citizen_target);

			// Keeps the level 6 bag off.
			bag_lvl6.SetActive(false);

			// Both follow objects are turned off only by the branches for levels 1, 2 and 3.
			policemanFollw[0].SetActive(false);
			policemanFollw[1].SetActive(false);


			// Places the first five wandering citizens. Their height of about -0.53 differs from
			// the player's -34.68.
			wanderCitizen[0].transform.position = new Vector3(25.8f, -0.53f, 210.7f);
			wanderCitizen[0].transform.rotation = Quaternion.Euler(0f, 282.93f, 0f);

			wanderCitizen[1].transform.position = new Vector3(17.2f, -0.5375f, 137.2f);
			wanderCitizen[1].transform.rotation = Quaternion.Euler(0f, 332.85f, 0f);

			wanderCitizen[2].transform.position = new Vector3(54.6f, -0.537f, 191.9f);
			wanderCitizen[2].transform.rotation = Quaternion.Euler(0f, 72.228f, 0f);

			wanderCitizen[3].transform.position = new Vector3(18.9f, -0.537f, 90.4f);
			wanderCitizen[3].transform.rotation = Quaternion.Euler(0f, 291.19f, 0f);

			wanderCitizen[4].transform.position = new Vector3(99.1f, -0.537f, 161.3f);
			wanderCitizen[4].transform.rotation = Quaternion.Euler(0f, 285.17f, 0f);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			// From here to the end of the branch every level-specific object is deactivated. The
			// same block repeats in each level branch so that only the objects LetsGoBT turns on
			// later appear.
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			// Level 10's six enemies are off until level 10 begins.
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			// Level 15's six enemies are off until level 15 begins.
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			// Level 24's enemies and helicopter are off.
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			// Level 5's icons and map car are hidden.
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			// Level 20's police car is off, along with its diamond above.
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			// The finish markers and the level 8 police are turned off again here, after Start
			// already did so.
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);
			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);
		}

		else if (level == 2)
		{
			// Level 2: skybox 0, with the player and car moved to their waiting spots.
			RenderSettings.skybox = mymaterial[0];

			Debug.Log("level2");
			// Level 2 marker spawn point.
			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(23.5f, -34.68f, 250.0f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			// Level 2 places the player near the marker before the briefing.
			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 60f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(24.1408f, -34.681f, 208.298f);

			// The car waits at a spot a few units from where LetsGoBT will put the player for
			// level 2.
			PlayerCarPOS.transform.rotation = Quaternion.Euler(0f, 213.41f, 00f);
			PlayerCarPOS.transform.position = new Vector3(206.95f, -34.32f, 294.34f);

			bag_lvl6.SetActive(false);
			// Both follow objects are off for level 2.
			policemanFollw[0].SetActive(false);
			policemanFollw[1].SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);
			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

		}

		else if (level == 3)
		{
			// Level 3: skybox 0; the player is moved but the car is not.
			RenderSettings.skybox = mymaterial[0];

			// Level 3 marker spawn point.
			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(42.6f, -34.68f, 179.33f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			// Places the player for level 3 before the briefing.
			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 45f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-27.87f, -34.681f, 131.5f);

			Debug.Log("level3");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			// Level 3 is the last branch that turns off the follow objects.
			policemanFollw[0].SetActive(false);
			policemanFollw[1].SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);


			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);


			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);
			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);




		}

		else if (level == 4)
		{
			// Level 4: skybox 1.
			RenderSettings.skybox = mymaterial[1];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(92.2f, -34.68f, 237.9f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(39.8f, -34.681f, 278.2f);

			Debug.Log("level4");

			diamond_disble.SetActive(false);

			// The level 4 marker is set active here, but the block further down sets it inactive
			// again in the same branch. LetsGoBT turns it on when the mission starts.
			lvl4_finishOBJ.SetActive(true);
			// The level 5 marker is kept off.
			lvl5_finishOBJ.SetActive(false);
			bag_lvl6.SetActive(false);


			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);


			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);



			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			// Level 5 marker is off here; LetsGoBT turns it on when level 5 starts.
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);
			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);


		}

		else if (level == 5)
		{

			// Level 5: skybox 0, with the player and car placed.
			RenderSettings.skybox = mymaterial[0];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(41.7f, -34.68f, 84.5f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(22.1f, -34.675f, 6.7f);

			// The car waits at the same spot SetLevel uses for level 6.
			PlayerCarPOS.transform.rotation = Quaternion.Euler(0f, 90f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-36.73f, -34.32f, 208.11f);

			Debug.Log("level5");

			diamond_disble.SetActive(false);

			// Keeps the level 4 finish marker off.
			lvl4_finishOBJ.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);
			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);


		}

		else if (level == 6)
		{
			// Level 6: skybox 1, and the level 6 finish marker is left on.
			RenderSettings.skybox = mymaterial[1];
			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(-191.3f, -34.68f, 124.4f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;

			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-127.9f, -34.675f, 24.4f);

			// Same car spot as level 5.
			PlayerCarPOS.transform.rotation = Quaternion.Euler(0f, 90f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-36.73f, -34.32f, 208.11f);

			Debug.Log("level6");

			//level6 sprite

			diamond_disble.SetActive(false);

			// Level 6 is the only branch that turns this marker on, and nothing later in the
			// branch turns it off.
			lvl6_finishOBJ.SetActive(true);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			// This branch's block skips lvl6_finishOBJ, so the marker set above stays active.
			lvl5_finishOBJ.SetActive(false);

			// Continues switching off the other finish markers and the level 8 police.
			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

		}

		else if (level == 7)
		{

			// Level 7: skybox 1, with the player and car placed.
			RenderSettings.skybox = mymaterial[1];
			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(-28.5f, -34.68f, 136.9f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;

			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 283.28f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(23.9f, -34.67f, 111.7f);


			// The car waits at the same spot SetLevel uses for level 8.
			PlayerCarPOS.transform.rotation = Quaternion.Euler(0f, 90f, 00f);
			PlayerCarPOS.transform.position = new Vector3(23.19f, -34.32f, 202.37f);

			Debug.Log("level7");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			// This branch does not touch lvl6_finishOBJ, so it keeps whatever state Start and the
			// scene left it in.
			lvl5_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

		}

		else if (level == 8)
		{

			// Level 8: skybox 1.
			RenderSettings.skybox = mymaterial[1];
			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(-78.4f, -34.68f, 111.0f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;

			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			// Places the player for level 8; the mission start moves them to the police area.
			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-116.6f, -34.67f, 153.8f);


			PlayerCarPOS.transform.rotation = Quaternion.Euler(0f, 90f, 00f);
			PlayerCarPOS.transform.position = new Vector3(23.19f, -34.32f, 202.37f);

			Debug.Log("level8");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);
			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

		}

		else if (level == 9)
		{

			// Level 9: skybox 1, with the player and car placed.
			RenderSettings.skybox = mymaterial[1];
			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(-97.7f, -34.68f, 264.2f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;

			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 143f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-24.6f, -34.68f, 340.7f);

			// The car waits at the same spot SetLevel uses for level 10.
			PlayerCarPOS.transform.rotation = Quaternion.Euler(0f, 329f, 00f);
			PlayerCarPOS.transform.position = new Vector3(17.07f, -34.32f, 3.77f);

			Debug.Log("level9");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			// This branch does not touch lvl9_finishOBJ; Start already turned it off, and LetsGoBT
			// turns it on.
			lvl6_finishOBJ.SetActive(false);

			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

		}

		else if (level == 10)
		{
			// Level 10: skybox 2, the first level to use the third material.
			RenderSettings.skybox = mymaterial[2];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(24.2f, -34.68f, 237.7f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;

			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			// Places the player for level 10.
			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(45.0f, -34.68f, 174.8f);

			PlayerCarPOS.transform.rotation = Quaternion.Euler(0f, 329f, 00f);
			PlayerCarPOS.transform.position = new Vector3(17.07f, -34.32f, 3.77f);

			Debug.Log("level10");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);
			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

		}

		else if (level == 11)
		{

			// Level 11: skybox 0.
			RenderSettings.skybox = mymaterial[0];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(39.6f, -34.68f, 134.9f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;

			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 275.56f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(107.66f, -34.68f, 133.84f);

			// The car waits at the same spot SetLevel uses for level 12, near the level 11 spawn.
			PlayerCarPOS.transform.rotation = Quaternion.Euler(0f, 329f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-42.9f, -34.32f, 214.9f);

			Debug.Log("level11");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);


		}
		else if (level == 12)
		{
			// Level 12: skybox 0.
			RenderSettings.skybox = mymaterial[0];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(41.7f, -34.68f, 200.3f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			// This waiting spot is the same point where LetsGoBT later spawns the player for level
			// 24.
			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 275.56f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(99.3f, -34.68f, 120.26f);

			PlayerCarPOS.transform.rotation = Quaternion.Euler(0f, 329f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-42.9f, -34.32f, 214.9f);

			Debug.Log("level12");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

		}

		else if (level == 13)
		{

			// Level 13: skybox 0.
			RenderSettings.skybox = mymaterial[0];

			// Level 13 uses the same marker spot as level 12.
			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(41.7f, -34.68f, 200.3f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");
			// Places the player for level 13.
			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 329f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(41.1f, -34.68f, 132.2f);

			// From level 13 on, every branch puts the car at this same spot with a small X tilt.
			PlayerCarPOS.transform.rotation = Quaternion.Euler(359f, 312.48f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-8.98f, -34.32f, 248.3f);

			Debug.Log("level13");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);


		}

		else if (level == 14)
		{

			// Level 14: skybox 0.
			RenderSettings.skybox = mymaterial[0];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(-6.2f, -34.68f, 88.0f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 324f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-36.4f, -34.68f, 153.5f);

			PlayerCarPOS.transform.rotation = Quaternion.Euler(359f, 312.48f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-8.98f, -34.32f, 248.3f);

			Debug.Log("level14");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

		}

		else if (level == 15)
		{
			// Level 15: skybox 1.
			RenderSettings.skybox = mymaterial[1];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(-64.64f, -34.68f, 152.2f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 324f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-36.4f, -34.68f, 92.4f);

			PlayerCarPOS.transform.rotation = Quaternion.Euler(359f, 312.48f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-8.98f, -34.32f, 248.3f);

			Debug.Log("level15");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

		}

		else if (level == 16)
		{
			// Level 16: skybox 2. The marker and player spots repeat those of level 4.
			RenderSettings.skybox = mymaterial[2];

			// Same marker spot as level 4.
			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(92.2f, -34.68f, 237.9f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;

			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(39.8f, -34.681f, 278.2f);

			PlayerCarPOS.transform.rotation = Quaternion.Euler(359f, 312.48f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-8.98f, -34.32f, 248.3f);

			Debug.Log("level16");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

		}

		else if (level == 17)
		{

			// Level 17: skybox 0. The marker and player spots repeat those of level 5.
			RenderSettings.skybox = mymaterial[0];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(41.7f, -34.68f, 84.5f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(22.1f, -34.675f, 6.7f);

			PlayerCarPOS.transform.rotation = Quaternion.Euler(359f, 312.48f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-8.98f, -34.32f, 248.3f);

			Debug.Log("level17");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);



		}

		else if (level == 18)
		{

			// Level 18: skybox 0. The marker and player spots repeat those of level 6.
			RenderSettings.skybox = mymaterial[0];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(-191.3f, -34.68f, 124.4f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-127.9f, -34.675f, 24.4f);

			PlayerCarPOS.transform.rotation = Quaternion.Euler(359f, 312.48f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-8.98f, -34.32f, 248.3f);

			Debug.Log("level18");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);
		}

		else if (level == 19)
		{

			// Level 19: skybox 0. The marker and player spots repeat those of level 7.
			RenderSettings.skybox = mymaterial[0];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(-28.5f, -34.68f, 136.9f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 283.28f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(23.9f, -34.67f, 111.7f);


			PlayerCarPOS.transform.rotation = Quaternion.Euler(359f, 312.48f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-8.98f, -34.32f, 248.3f);

			Debug.Log("level19");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);
		}

		else if (level == 20)
		{

			// Level 20: skybox 2. The marker and player spots repeat those of level 8.
			RenderSettings.skybox = mymaterial[2];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(-78.4f, -34.68f, 111.0f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-116.6f, -34.67f, 153.8f);


			PlayerCarPOS.transform.rotation = Quaternion.Euler(359f, 312.48f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-8.98f, -34.32f, 248.3f);

			Debug.Log("level20");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);

			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);
		}

		else if (level == 21)
		{
			// Level 21: skybox 2. The marker and player spots repeat those of level 9.
			RenderSettings.skybox = mymaterial[2];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(-97.7f, -34.68f, 264.2f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 143f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-24.6f, -34.68f, 340.7f);

			PlayerCarPOS.transform.rotation = Quaternion.Euler(359f, 312.48f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-8.98f, -34.32f, 248.3f);

			Debug.Log("level21");

			diamond_disble.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			// In this branch the bike is then set active, with no later line turning it off.
			// Start's Pack_Objeck check still decides its final state.
			policeCar_lvl20.SetActive(false);

			//lvl22 bike
			sam_bike_lvl22.SetActive(true);



			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

		}

		else if (level == 22)
		{
			// Level 22: skybox 2. The marker and player spots repeat those of level 10.
			RenderSettings.skybox = mymaterial[2];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(24.2f, -34.68f, 237.7f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(45.0f, -34.68f, 174.8f);

			PlayerCarPOS.transform.rotation = Quaternion.Euler(359f, 312.48f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-8.98f, -34.32f, 248.3f);

			Debug.Log("level22");

			// The bike is set inactive here; LetsGoBT turns it back on for level 22.
			diamond_disble.SetActive(false);

			//bike
			sam_bike_lvl22.SetActive(false);

			bag_lvl6.SetActive(false);

			// Level 22 is the only branch that hides the result canvas; Start already does so for
			// every level.
			levelcompoletedCANVAS.enabled = false;

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);




			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);
		}

		else if (level == 23)
		{
			// Level 23: skybox 0. The marker and player spots repeat those of level 11.
			RenderSettings.skybox = mymaterial[0];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(39.6f, -34.68f, 134.9f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			// Renames the clone so LetsGoBT can find the marker.
			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");
			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 275.56f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(107.66f, -34.68f, 133.84f);

			PlayerCarPOS.transform.rotation = Quaternion.Euler(359f, 312.48f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-8.98f, -34.32f, 248.3f);

			Debug.Log("level23");

			diamond_disble.SetActive(false);


			//bike
			sam_bike_lvl22.SetActive(false);

			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);



			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

		}

		else if (level == 24)
		{



			// Level 24: skybox 2, with the marker at the level 12 spot.
			RenderSettings.skybox = mymaterial[2];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(41.7f, -34.68f, 200.3f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");
			// Places the player for level 24.
			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 327.22f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-31.7f, -34.68f, 152.5f);

			PlayerCarPOS.transform.rotation = Quaternion.Euler(359f, 312.48f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-8.98f, -34.32f, 248.3f);

			Debug.Log("level24");

			// The bike is turned on just below and then off again in the same branch, so it ends
			// inactive before Start's Pack_Objeck check.
			diamond_disble.SetActive(false);

			//bike
			sam_bike_lvl22.SetActive(true);

			// Keeps the level 6 bag off.
			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);



			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			policeMan_lvl8.SetActive(false);

		}

		else if (level == 25)
		{
			// Level 25: skybox 0. The marker and player spots repeat those of level 14.
			RenderSettings.skybox = mymaterial[0];

			GameObject missionSTAR = Instantiate(Resources.Load("STAR_mission"), new Vector3(-6.2f, -34.68f, 88.0f), Quaternion.Euler(90f, 0f, 0f)) as GameObject;


			missionSTAR.name = missionSTAR.name.Replace("STAR_mission(Clone)", "start_mission1");

			MainPlayerOBJ.transform.rotation = Quaternion.Euler(0f, 324f, 0f);
			MainPlayerOBJ.transform.position = new Vector3(-36.4f, -34.68f, 153.5f);

			PlayerCarPOS.transform.rotation = Quaternion.Euler(359f, 312.48f, 00f);
			PlayerCarPOS.transform.position = new Vector3(-8.98f, -34.32f, 248.3f);

			// Debug logging of the level being built.
			Debug.Log("level25");

			diamond_disble.SetActive(false);

			//bike
			sam_bike_lvl22.SetActive(true);

			// As in level 24, the bike set active just above is set inactive later in this branch.
			bag_lvl6.SetActive(false);

			//disble image to next mission
			mafiaDIS[0].SetActive(false);
			mafiaDIS[1].SetActive(false);
			mafiaDIS[2].SetActive(false);
			mafiaDIS[3].SetActive(false);

			//lvl 10 disble
			mafia_lvl10[0].SetActive(false);
			mafia_lvl10[1].SetActive(false);
			mafia_lvl10[2].SetActive(false);
			mafia_lvl10[3].SetActive(false);
			mafia_lvl10[4].SetActive(false);
			mafia_lvl10[5].SetActive(false);

			//lvl 15 disable
			mafia_lvl15[0].SetActive(false);
			mafia_lvl15[1].SetActive(false);
			mafia_lvl15[2].SetActive(false);
			mafia_lvl15[3].SetActive(false);
			mafia_lvl15[4].SetActive(false);
			mafia_lvl15[5].SetActive(false);

			//lvl 24
			mafia_lvl24[0].SetActive(false);
			mafia_lvl24[1].SetActive(false);
			mafia_lvl24[2].SetActive(false);
			heli_lvl24.SetActive(false);

			//lvL 5 image visiable false
			CarICON_lvl5.enabled = false;
			CarICON_RIGHT_lvl5.enabled = false;
			CarICON_WORNG_lvl5.enabled = false;
			car4_map_lvl5.SetActive(false);
			misson_FollwIMG111.enabled = false;

			//player arrow
			playerArrow_lvl6.SetActive(false);

			//lvl 17 disable images
			lvl17_citizen.SetActive(false);
			lvl18_tank.SetActive(false);

			//lvl 20 disable
			daimond_lvl20.SetActive(false);
			policeCar_lvl20.SetActive(false);

			//lvl22 disable
			sam_bike_lvl22.SetActive(false);



			//lvl 16 disable
			lvl16_destoycar.SetActive(false);

			//lvl finish obj
			lvl4_finishOBJ.SetActive(false);
			lvl5_finishOBJ.SetActive(false);
			lvl6_finishOBJ.SetActive(false);

			lvl9_finishOBJ.SetActive(false);
			lvl11_finishOBJ.SetActive(false);
			lvl22_finishOBJ.SetActive(false);
			policecar_lvl8.SetActive(false);
			// Ends the last level branch; when SetLevel returns, Start resets the counters and
			// hides the UI.
			policeMan_lvl8.SetActive(false);

		}
	}
}
