// Stand-ins for the UniWebView web-view plug-in and the PlayHaven ad/cross-promotion SDK: they keep what they are asked and log it.
using UnityEngine;

public class UniWebViewEdgeInsets
{
	public int top;
	public int left;
	public int bottom;
	public int right;

	public UniWebViewEdgeInsets(int top, int left, int bottom, int right)
	{
		this.top = top;
		this.left = left;
		this.bottom = bottom;
		this.right = right;
	}
}

public class UniWebView : MonoBehaviour
{
	public delegate void ReceivedKeyCodeDelegate(UniWebView webView, int keyCode);
	public delegate bool WebViewShouldCloseDelegate(UniWebView webView);

	public event ReceivedKeyCodeDelegate OnReceivedKeyCode;
	public event WebViewShouldCloseDelegate OnWebViewShouldClose;

	public UniWebViewEdgeInsets insets = new UniWebViewEdgeInsets(0, 0, 0, 0);
	public bool backButtonEnable = true;
	public string url;
	public bool shown;
	public bool toolbar_shown;

	public void Load(string url)
	{
		this.url = url;
		Debug.Log("UniWebView: load " + url);
	}

	public void Show()
	{
		shown = true;
		Debug.Log("UniWebView: show");
	}

	public void Hide()
	{
		shown = false;
		Debug.Log("UniWebView: hide");
	}

	public void ShowToolBar(bool animate) { toolbar_shown = true; }

	public void HideToolBar(bool animate) { toolbar_shown = false; }

	/// <summary>The native view reports a key pressed while it is shown (the back key is Escape).</summary>
	public void ReceivedKeyCode(int keyCode)
	{
		Debug.Log("UniWebView: key " + keyCode);
		if (OnReceivedKeyCode != null)
			OnReceivedKeyCode(this, keyCode);
	}

	/// <summary>The toolbar's Done button: the view closes unless OnWebViewShouldClose keeps it.</summary>
	public void WebViewDone()
	{
		Debug.Log("UniWebView: done");
		if (OnWebViewShouldClose == null || OnWebViewShouldClose(this))
			Hide();
	}
}

public class PlayHavenManager : MonoBehaviour
{
	/// <summary>The manager of the scene, set when its object is created.</summary>
	public static PlayHavenManager instance { get; private set; }
	public static PlayHavenManager Instance { get { return instance; } }

	private int last_request_id;

	private void Awake()
	{
		instance = this;
	}

	/// <summary>Asks for the content of a placement; returns the request's id.</summary>
	public int ContentRequest(string placement)
	{
		last_request_id++;
		Debug.Log("PlayHaven: content request " + last_request_id + " for " + placement);
		return last_request_id;
	}
}
