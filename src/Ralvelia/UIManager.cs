using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// Fixed pool of MAX_UI_ELEMENTS screen elements (menus, popups, banners). A slot is in use while
	/// its element is alive; an element frees itself when it has faded out after FadeAndDie.
	/// </summary>
	public class UIManager {
		public const int MAX_UI_ELEMENTS = 64;
		public UIElement[] ui_element;
		public RGame game;
		// Draw order scratch: indices of live elements sorted by their sort value.
		private int[] draw_order;

		public UIManager(RGame g) {
			game = g;
			ui_element = new UIElement[MAX_UI_ELEMENTS];
			draw_order = new int[MAX_UI_ELEMENTS];
			for (int i = 0; i<MAX_UI_ELEMENTS; i++) {
				ui_element[i] = new UIElement(game);
			}
		}

		/// <summary>
		/// sort is the draw depth: higher values draw on top (menu 4500 over its 4000 background).
		/// Returns the slot index, or -1 when every slot is in use. Elements have no owner here (-1).
		/// </summary>
		public int CreateUIElement(Vector2 pos, int sort, UIElementType t, string s1 = "", string s2 = "", string s3 = "") {
			int n = FindFreeElement();
			if (n > -1)
				ui_element[n].Create(pos, n, sort, t, -1, s1, s2, s3);
			return n;
		}

		/// <summary>
		/// Form whose last argument is a number for the element (counter1), e.g. a booster icon.
		/// </summary>
		public int CreateUIElement(Vector2 pos, int sort, UIElementType t, string s1, string s2, int c) {
			int n = FindFreeElement();
			if (n > -1)
				ui_element[n].Create(pos, n, sort, t, -1, s1, s2, c);
			return n;
		}

		public int FindFreeElement() {
			for (int i = 0; i<MAX_UI_ELEMENTS; i++) {
				if (!ui_element[i].alive)
					return i;
			}
			Debug.Log("UI ELEMENTS FULL");
			return -1;
		}

		/// <summary>
		/// Removes every live element of the type at once, without a fade out.
		/// </summary>
		public void DestroyType(UIElementType t) {
			for (int i = 0; i<MAX_UI_ELEMENTS; i++) {
				if (ui_element[i].alive && ui_element[i].type == t)
					ui_element[i].alive = false;
			}
		}

		public void DestroyAll() {
			for (int i = 0; i<MAX_UI_ELEMENTS; i++) {
				ui_element[i].alive = false;
			}
		}

		public bool TypeExists(UIElementType t) {
			for (int i = 0; i<MAX_UI_ELEMENTS; i++) {
				if (ui_element[i].alive && ui_element[i].type == t)
					return true;
			}
			return false;
		}

		public void Update() {
			for (int i = 0; i<MAX_UI_ELEMENTS; i++) {
				if (ui_element[i].alive)
					ui_element[i].Update();
			}
		}

		/// <summary>
		/// Draws the live elements from the lowest sort value to the highest, so higher values end up
		/// on top; equal values keep slot order.
		/// </summary>
		public void Draw() {
			int count = 0;
			for (int i = 0; i<MAX_UI_ELEMENTS; i++) {
				if (!ui_element[i].alive)
					continue;
				int j = count;
				while (j > 0 && ui_element[draw_order[j-1]].sort > ui_element[i].sort) {
					draw_order[j] = draw_order[j-1];
					j--;
				}
				draw_order[j] = i;
				count++;
			}
			for (int k = 0; k<count; k++) {
				// An element drawn earlier may have removed a later one (e.g. a menu closing).
				if (ui_element[draw_order[k]].alive)
					ui_element[draw_order[k]].Draw();
			}
		}
	}
}
