[System.Serializable]
public class Sprint_2lvl_ch : UnityEngine.MonoBehaviour
{
	public static bool activ;
	public UnityEngine.Texture Image;
	public UnityEngine.Texture time;
	public UnityEngine.Texture back;
	public UnityEngine.Texture start;
	public UnityEngine.GameObject camera1;
	public UnityEngine.GameObject camera2;
	private UnityEngine.GUIStyle myStyle = new UnityEngine.GUIStyle();
	public float bestTime;

	public virtual void Start()
	{
		activ = false;
	}

	public virtual void OnGUI()
	{
		bool b = true;
		bestTime = UnityEngine.PlayerPrefs.GetFloat("newTime2");
		myStyle.fontSize = 25;
		myStyle.normal.textColor = UnityEngine.Color.white;
		myStyle.fontStyle = UnityEngine.FontStyle.Bold;

		if (activ == b)
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 250, UnityEngine.Screen.height / 2 - 110, 360, 50), "52.070 sec", myStyle);
			UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 250, UnityEngine.Screen.height / 2 - 50, 360, 50), "54.500 sec", myStyle);
			UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 250, UnityEngine.Screen.height / 2 + 10, 360, 50), "56.700 sec", myStyle);
			UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 2, UnityEngine.Screen.height / 2 - 160, 360, 50), "BEST TIME: " + bestTime.ToString(), myStyle);
			UnityEngine.GUI.Box(new UnityEngine.Rect(UnityEngine.Screen.width / 2, UnityEngine.Screen.height / 2 - 130, 360, 185), Image);
			UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 320, UnityEngine.Screen.height / 2 - 130, 360, 185), time);

			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 + 100, UnityEngine.Screen.height / 2 + 80, 200, 60), start))
			{
				camera1.active = false;
				camera2.active = true;
				activ = false;
				UnityEngine.Application.LoadLevel("2nd_level");
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 320, UnityEngine.Screen.height / 2 + 80, 200, 60), back))
			{
				SprintChoose.off = true;
				activ = false;
				SprintChoose.OptionsGUI = true;
			}
		}
	}

	public virtual void Main()
	{
	}
}
