/*
 * Central audio player kept as a single instance across scene loads. Gameplay code calls its Play
 * and Stop methods, which start or stop AudioSource fields assigned in the Inspector. Effects play
 * only when the PlayerPrefs int gang_Sound is 1, and music only when gang_Music is 1, while the
 * stop methods run regardless. StartCarEngineSound starts four engine layers and sets
 * EngineSoundOnOff, which Update reads to drive their pitch and volume from the public CurentSpeed
 * and IsACCELARATING fields. Nothing in this class writes those two fields, and StopCarEngineSound
 * clears the flag.
 */
using UnityEngine;

public class BGSound : MonoBehaviour {
	
	public AudioSource BackGroundSound ; 
	public AudioSource[] PlayAreaSound ;  
	public AudioSource BTSound; 
	public AudioSource[] ManHit ;  
	public AudioSource[] punch ;  
	public AudioSource GirlHit ;
	
	public AudioSource PistolSound ;  
	public AudioSource AK47Sound ; 
	public AudioSource RPGsound, machinegunSound ,shotgunSound;
	public AudioSource weldone ; 
	public AudioSource policeCarsiner; 
	public AudioSource kick; 
	public AudioSource gunload ;
	public AudioSource checkPoint_sound ;
	public AudioSource FinishPOINTLvl_sound ;
	public AudioSource  car_hornSound;
	public AudioSource  heli_engine;
	public AudioSource  heli_bullet;
	public AudioSource  heli_blast;
	public AudioSource  tank_engine;
	public AudioSource  tank_fire;
	public AudioSource  BikeEngine;
	public AudioSource  CarEngineSound ;
	public AudioSource  caraccdentsound;
	public AudioSource  carskidsound;
	public AudioSource  HighAcc;
	public AudioSource  LowAcc;
	public AudioSource  HighDicc;
	public AudioSource  LowDicc;
	public int MAXSPEED = 270;
	public float CurentSpeed;
	bool  liver;
	bool  EngineSoundOnOff;
	public bool  IsACCELARATING;
	/// <summary>
	/// Keeps the first instance. A later copy, such as one in a reloaded scene, destroys its whole
	/// GameObject and returns before DontDestroyOnLoad, so only the surviving instance persists
	/// across scene loads.
	/// </summary>
	void Awake() {
		if (instance != null && instance != this) {
			Destroy(this.gameObject);
			return;
		} else {
			instance = this;
		}
		DontDestroyOnLoad(this.gameObject);
	}
	void Start(){		
		// The engine layers start at Doppler level 0 and minDistance 5. StartCarEngineSound raises
		// Doppler to 1 only while they play, and StopCarEngineSound resets it to 0.
		HighAcc.minDistance         = 5f;
		LowAcc.minDistance          = 5f;
		HighDicc.minDistance        = 5f;
		LowDicc.minDistance         = 5f;
		HighAcc.dopplerLevel        = 0f;
		LowAcc.dopplerLevel         = 0f;
		HighDicc.dopplerLevel       = 0f;
		LowDicc.dopplerLevel        = 0f;		
	}
	void Update()
	{
		if(EngineSoundOnOff)
		{
			// Pitch and volume follow the speed ratio, and MAXSPEED/5 is integer division, giving
			// 54 for the default 270. At CurentSpeed 27, the low layers get pitch 0.5, the high
			// layers get pitch 0.1, HighAcc gets volume 0.5 and HighDicc gets volume 0.5.
			LowAcc.pitch     = (CurentSpeed /MAXSPEED)*5;
			LowDicc.pitch    = (CurentSpeed /MAXSPEED)*5;   
			HighAcc.pitch    = CurentSpeed /MAXSPEED;
			HighDicc.pitch   = CurentSpeed /MAXSPEED; 
			HighAcc.volume   = CurentSpeed /(MAXSPEED/5);
			HighDicc.volume  = 1 - (CurentSpeed/(MAXSPEED/5));
			if(IsACCELARATING)
			{ 
				// While accelerating, the low-layer volumes update only up to speed 54 and keep
				// their last value above it. When not accelerating, both are set to 0.
				if(CurentSpeed <= MAXSPEED/5)
				{
					LowAcc.volume   = CurentSpeed /(MAXSPEED/5);
					LowDicc.volume  = 1 - (CurentSpeed/(MAXSPEED/5));
				}
			}
			else
			{
				LowAcc.volume   = 0;
				LowDicc.volume  = 0;
				
			}
			
		}
		
	}


	public void StartCarEngineSound()
	{	
		// EngineSoundOnOff is set only when sound is on. With gang_Sound off, Update never touches
		// the engine layers and StopCarEngineSound does nothing.
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			HighAcc.dopplerLevel        = 1f;
			LowAcc.dopplerLevel         = 1f;
			HighDicc.dopplerLevel       = 1f;
			LowDicc.dopplerLevel        = 1f;
			
			HighAcc.Play();
			LowAcc.Play();
			HighDicc.Play();
			LowDicc.Play();
			EngineSoundOnOff = true;
		}
	}
	
	/// <summary>
	/// Runs only while the engine sound is on, whatever gang_Sound is now.
	/// </summary>
	public void StopCarEngineSound()
	{		
		if(EngineSoundOnOff)
		{
			HighAcc.dopplerLevel        = 0f;
			LowAcc.dopplerLevel         = 0f;
			HighDicc.dopplerLevel       = 0f;
			LowDicc.dopplerLevel        = 0f;
			
			
			HighAcc.Stop();
			LowAcc.Stop();
			HighDicc.Stop();
			LowDicc.Stop();
			EngineSoundOnOff = false ;
		}
	}
	public void BTEffect()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			BTSound.Play();
		}
	}  
	public void ManHitPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			// Random.Range with ints excludes the upper bound, so every index of ManHit can be
			// picked, and the array needs at least one entry. A clip that is already playing is
			// left alone rather than restarted.
			int i = Random.Range(0,ManHit.Length);
			if(!ManHit[i].isPlaying)
			{
				ManHit[i].Play() ;
			}
		}
	}   
	
	public void ManHitStop()
	{
		for(int i = 0; i < ManHit.Length; i++)
		{
			ManHit[i].Stop();
		}
	}  
	public void carAccsidentPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			caraccdentsound.Play();
		}
	}  
	
	public void carAccsidentstop()
	{
		caraccdentsound.Stop();
	}  
	public void car_hornSoundPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			car_hornSound.Play() ;
		}
	}
	public void car_hornSoundStop()
	{
		car_hornSound.Stop() ;
	} 
	public void BikeEnginePlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			BikeEngine.Play() ;
		}
	}
	public void BikeEngineStop()
	{
		BikeEngine.Stop() ;
	} 
	public void Heli_ENGINE_Play()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			heli_engine.Play() ;
		}
	}
	public void Heli_ENGINE_Stop()
	{
		heli_engine.Stop() ;
	}
	public void heli_bulletPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			heli_bullet.Play() ;
		}
	}
	public void heli_bulletStop()
	{
		heli_bullet.Stop() ;
	}
	public void heli_blastPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			heli_blast.Play() ;
		}
	}
	public void heli_blastStop()
	{
		heli_blast.Stop() ;
	}
	
	public void checkPoint_soundPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			checkPoint_sound.Play();
		}
	}
	public void checkPoint_soundSTOP()
	{
		checkPoint_sound.Stop();
	}
	public void FinishPOINTLvl_soundPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			FinishPOINTLvl_sound.Play(); 
		}
		
	}
	public void FinishPOINTLvl_soundStop()
	{
		FinishPOINTLvl_sound.Stop(); 
	}
	
	public void tank_enginePlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			tank_engine.Play() ;
		}
	}
	public void tank_engineStop()
	{
		tank_engine.Stop() ;
	}
	public void tank_firePlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			tank_fire.Play() ; 
		}
	}
	public void tank_fireStop()
	{
		tank_fire.Stop() ; 
	}
	
	public void GirlHitPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			GirlHit.Play() ;
		}
	}   
	
	public void GirlHitStop()
	{
		GirlHit.Stop();
	}
	public void CarEnginePlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			CarEngineSound.Play() ;
		}
	}   
	
	public void CarEngineStop()
	{
		CarEngineSound.Stop();
	} 
	public void gunloadPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			gunload.Play() ;
		}
	}   
	
	public void gunloadStop()
	{
		gunload.Stop();
	} 
	public void policesirenPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			policeCarsiner.Play() ;
		}
	}   
	
	public void policesirenStop()
	{
		policeCarsiner.Stop();
	} 
	
	public void SkidOn()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			carskidsound.Play();
		}
	}   
	public void SkidOFF()
	{
		carskidsound.Stop();
	}
	
	public void kickplay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			kick.Play();
		}
	}   
	
	public void kickstop()
	{
		kick.Stop();
	} 
	public void weldonePlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			weldone.Play() ;
		}
	}   
	
	public void wldoneStop()
	{
		weldone.Stop();
	} 
	
	
	public void PunchPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			// Unlike ManHitPlay, the chosen punch clip restarts even if it is playing. The punch
			// array needs at least one entry.
			int i = Random.Range(0,punch.Length);
			punch[i].Play() ;
		}
	}   
	
	public void PunchStop()
	{
		for(int i = 0; i < punch.Length; i++)
		{
			punch[i].Stop();
		}
	} 
	public void StartBKPlay()
	{
		// Background music is gated on gang_Music, not gang_Sound.
		if(PlayerPrefs.GetInt("gang_Music")==1)
		{
			BackGroundSound.Play() ;
		}
	}   
	
	public void StartBKStop()
	{
		BackGroundSound.Stop();
	} 
	
	/// <summary>
	/// Needs at least three PlayAreaSound entries. All three stop before the gang_Music check, so
	/// only one track plays, and with music off the call still silences them. Level 6 picks index 0
	/// and level 3 picks index 1. Level 2, or 0 when GRAND_LEVEL is unset, falls through to index
	/// 2.
	/// </summary>
	public void PlayareaPlay1()
	{
		PlayAreaSound[0].Stop();
		PlayAreaSound[1].Stop();
		PlayAreaSound[2].Stop();
		int level =PlayerPrefs.GetInt("GRAND_LEVEL"); 
		if(PlayerPrefs.GetInt("gang_Music")==1)
		{
			if(level == 1 || level == 3 || level == 5 || level == 9 || level == 11 || level == 13 || level == 19 || level == 24 || level == 21 )
			{
				PlayAreaSound[1].Play() ;
			}
			else if(level == 6 || level == 15 || level == 18 || level == 20 || level == 23)
			{
				PlayAreaSound[0].Play() ;
			}
			else
			{
				PlayAreaSound[2].Play() ;
			} 
		}
	}
	public void Playarea1Stop()
	{
		PlayAreaSound[0].Stop();
		PlayAreaSound[1].Stop();
		PlayAreaSound[2].Stop();
	} 
	
	public void PistolPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			PistolSound.Play() ;
		}
	}
	
	public void AK47Play()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			AK47Sound.Play() ;
		}
	}
	
	public void RPGPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			RPGsound.Play() ;
		}
	} 
	public void shotgunSoundPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			shotgunSound.Play() ;
		}
	}
	public void machinegunSoundPlay()
	{
		if(PlayerPrefs.GetInt("gang_Sound")==1)
		{
			machinegunSound.Play() ;
		}
	}
	
	/// <summary>
	/// Set by the first Awake and null until a BGSound has awoken, so callers reading Instance
	/// earlier get null.
	/// </summary>
	private static BGSound instance = null;
	public static BGSound Instance
	{
		get { return instance; }
	}
}
