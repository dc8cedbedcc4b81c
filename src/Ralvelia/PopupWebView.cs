/*
 * Wraps the game manager's UniWebView to show a page full screen and hide it again when the view
 * asks to close or sends a key code. InitWebView must run first, because OpenView uses _webView
 * without a null check.
 */
using UnityEngine;

namespace Ralvelia{
	public class PopupWebView {

		private RGame game;

		private UniWebView _webView;
		private bool first_time = true;

		public PopupWebView(RGame g){
			game = g;
		}

		public void InitWebView(){
			
			// first_time is cleared before the null check, so a null view is never fetched again
			// on later calls.
			if(first_time){
				_webView = game.game_manager.web_view;
				first_time = false;

				if(_webView == null){
					Debug.Log("Null webview");	
					return;
				}
				_webView.OnWebViewShouldClose += OnWebViewShouldClose;
				_webView.OnReceivedKeyCode += OnReceivedKeyCode;

				_webView.insets = new UniWebViewEdgeInsets(0,0,0,0);
				_webView.Hide ();
			}
		}

		public void OpenView(string url){
			
			_webView.ShowToolBar (false);
			_webView.Show ();
			_webView.Load(url);
			_webView.backButtonEnable = false;

		}


		public void OnReceivedKeyCode(UniWebView uwv, int kc) {
			Debug.Log ("Got a keycode from the webview: " + kc + " / " + ((KeyCode)kc));
			uwv.Hide (); 
			uwv.HideToolBar (false);
		}


		public bool OnWebViewShouldClose(UniWebView uwv) {
			uwv.Hide (); 
			uwv.HideToolBar (false);
			// Returning false keeps UniWebView from closing the view; it is only hidden, so
			// OpenView can reuse it.
			return false;
		}



	}






}
