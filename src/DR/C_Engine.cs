using System.Threading;
using DG.Tweening;
using DR;
using DR.network;
using DR.network.socket;
using UnityEngine;
#pragma warning disable 618
namespace DR
{
	/// <summary>
	/// 客户端的主引擎，负责维系整个游戏的逻辑。
	/// </summary>
	public class C_Engine : MonoBehaviour
	{
		/// <summary>
		/// 游戏主线程的SynchronizationContext
		/// </summary>
		static SynchronizationContext mainThreadSynContext;
		void Awake()
		{
			// Read in Awake so the main-thread context is stored before any Start runs, since
			// Unity calls Awake on the main thread.
			mainThreadSynContext = SynchronizationContext.Current;
			AppConfig.Init();
		}


		void Start()
		{
			PrintLog.SetOpen(false);
			// Needs AppConfig.Init from Awake to have run first, because that is where logSec
			// comes from.
			XSingleton<LogManager>.Singleton.Init(AppConfig.logSec);
			DR.network.socket.SType.Init();
			InitScene();
			StartGame();
		}

		private void StartGame()
		{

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

		static bool actived = false;
		void OnApplicationActived()
		{
			actived = !actived;
			if (actived)
			{
			}
		}
	}
}
