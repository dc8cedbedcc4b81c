using UnityEngine;


namespace Ralvelia
{
	/*
	 * A touch sensitive radial control button
	 */
	public class TouchButton
	{
		//If TRUE, this button never tracks to ANYTHING outside its range
		public bool limited_range;
		public float flash;
		public float now_active;
		public int frames;	//Number of frames since it was held

		//Used for setting up pikmin based on the buttons clicked
		public int tex_index;


		public bool left_side;




		//this button (where exactly it starts the touch) That's secretly REALLY important
		public Vector2 pos, down_pos, last_pos;
		public float size;

		public float y_clip;

		public TouchButton()
		{
			tex_index = 6;
			pos = Vector2.zero;
			down_pos = Vector2.zero;
			last_pos = Vector2.zero;
			size = 100;
			y_clip = -1;
		}
		public bool Contains(Vector2 v)
		{
			// Squared distances avoid a square root; the hit radius is size plus the controller's
			// buffer.
			if ((v - pos).SqrMagnitude() <= (size+Controller.BUTTON_BUFFER) * (size+Controller.BUTTON_BUFFER))
			{
				//Wait, are we capping the range on this?
				if (y_clip > 0)
				{
					// A positive y_clip also rejects touches more than y_clip above or below the
					// centre; the default -1 turns this off.
					if (Mathf.Abs(v.y - pos.y) <= y_clip)
						return true;
					return false;
				}
				return true;
			}
			return false;
		}
		public bool ContainsLimited(Vector2 v)
		{
			// Same test as Contains but with a fixed 50 margin instead of the controller buffer.
			if ((v - pos).SqrMagnitude() <= (size+50)*(size + 50))
			{
				//Wait, are we capping the range on this?
				if (y_clip > 0)
				{
					if (Mathf.Abs(v.y - pos.y) <= y_clip)
						return true;
					return false;
				}
				return true;
			}
			return false;
		}

		//Returns how far away you are from the center of it
		public float GetX(float scl = 1)
		{
			// Offset of the last touch in units of the button radius: with size 100, a touch 50
			// right of centre gives 0.5 times scl.
			return (scl * (last_pos.x - pos.x))/size;
		}
		//Returns how far away you are from the center of it
		public float GetY(float scl = 1)
		{
			return (scl * (last_pos.y - pos.y))/size;
		}
	}
}
