using System.Threading;
using DG.Tweening;
using PrineLia.RES;
using UnityEngine;
using UnityEngine.EventSystems;
#pragma warning disable 618
	/// <summary>
	/// 客户端的主引擎，负责维系整个游戏的逻辑。
	/// </summary>
	public class Engine : MonoBehaviour
	{
		/// <summary>
		/// 游戏主线程的SynchronizationContext
		/// </summary>
		static SynchronizationContext mainThreadSynContext;
		/// <summary>
		/// UI root (every window is put under it), root of the 3D objects, and the UI camera that
		/// every window's Canvas draws with.
		/// </summary>
		public static GameObject Stage2D;
		public static GameObject Stage3D;
		public static Camera Camera2D;
		void Awake()
		{
			// Read in Awake so the main-thread context is stored before any Start runs, since
			// Unity calls Awake on the main thread.
			mainThreadSynContext = SynchronizationContext.Current;
			AppConfig.Init();
			SetFrameRate(AppConfig.frameRate);
			Stage2D = new GameObject("Stage2D");
			Stage3D = new GameObject("Stage3D");
			Camera2D = new GameObject("Camera2D").AddComponent<Camera>();
			Util.AddParent(Stage2D.transform, Camera2D.transform);
			new GameObject("EventSystem").AddComponent<EventSystem>();
			// The loaders and the hot update are host components: LoadManager.Tick and the start
			// reach them through the instances they keep in Awake.
			gameObject.AddComponent<LoadGeneralManager>();
			gameObject.AddComponent<LoadBundleManager>();
			gameObject.AddComponent<HotResManager>();
			gameObject.AddComponent<NoticeManager>();
			gameObject.AddComponent<NotificationPushManager>();
			gameObject.AddComponent<QuitModel>();
		}


		void Start()
		{
			PrintLog.SetOpen(false);
			// Needs AppConfig.Init from Awake to have run first, because that is where logSec
			// comes from.
			XSingleton<LogManager>.Singleton.Init(AppConfig.logSec);
			network.socket.SType.Init();
			XSingleton<PlantformManager>.Singleton.Init();
			XSingleton<SettingManager>.Singleton.Init();
			QualitySetting.Init();
			ResourceManager.Init();
			XSingleton<SceneManager>.Singleton.Init();
			InitScene();
			StartGame();
		}

		/// <summary>
		/// The hot update (or, without it, the resource index) is loaded first; once it is done
		/// HotResManager publishes "event_start_game" and the login scene is entered.
		/// </summary>
		private void StartGame()
		{
			XSingleton<EventManager>.Singleton.Subscrib("event_start_game", EnterGame);
			HotResManager.Instance.Init();
		}

		private void EnterGame(EventData ev)
		{
			LuaManager.Init();
			XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.LoginScene, SceneType.None);
		}

		void Update()
		{
			network.socket.NetWorkConnect.GetInstance().Tick();
			LoadManager.Tick();
			TimeManager.Tick();
			XSingleton<WindowManager>.Singleton.Tick(Time.deltaTime);
			XSingleton<SceneManager>.Singleton.Tick();
			CorePool.Tick();
			DealKey();
		}

		void FixedUpdate()
		{
		}

		void InitScene()
		{
			// Scenes are registered before StartGame, so they already exist once the game begins.
			XSingleton<SceneManager>.Singleton.RegScene(new LoginScene());
			XSingleton<SceneManager>.Singleton.RegScene(new MapScene());
			XSingleton<SceneManager>.Singleton.RegScene(new CityScene());
			XSingleton<SceneManager>.Singleton.RegScene(new BattleScene());
			XSingleton<SceneManager>.Singleton.RegScene(new GuideMapScene());
		}

		void OnGUI()
		{

		}

		public void ReceiveAndroidMessage(string mesg)
		{

		}

		/// <summary>
		/// 处理游戏按键
		/// </summary>
		void DealKey()
		{
			if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
			{
			}
			if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Menu))
			{

			}
		}

		/// <summary>
		/// 获取主线程SynchronizationContext对象
		/// </summary>
		/// <returns></returns>
		public static SynchronizationContext getMainThreadSynContext()
		{
			// Stays null until this component's Awake has run.
			return mainThreadSynContext;
		}
		public static void Quit()
		{
			// Application.Quit has no effect inside the editor.
			Application.Quit();
		}

		/// <summary>
		/// Back to the login scene, as after the start; callers log out first (QuitModel.LogOut),
		/// which leaves no current scene.
		/// </summary>
		public static void ReStartGame()
		{
			XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.LoginScene, SceneType.None);
		}

		public static void JumpToHome()
		{
			XSingleton<PlantformManager>.Singleton.JumpToHome();
		}

		public static void SetFrameRate(int rate)
		{
			Application.targetFrameRate = rate;
		}

		static bool actived = false;
		void OnApplicationActived()
		{
			actived = !actived;
			if (actived)
			{
			}
		}
	}
