using UnityEngine;

namespace Ralvelia
{
	/// <summary>
	/// Inside Ralvelia this name hides UnityEngine.CharacterInfo, so qualify the Unity type when it
	/// is needed.
	/// </summary>
	public struct CharacterInfo
	{
		public int x;
		public int y;
		public int width;
		public int height;
		public int xoffset;
		public int yoffset;
		public int xadvance;
	}
	
}
