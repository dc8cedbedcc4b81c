/*
 * Sixteen camera shake variants: four families, four levels each.
 */
using UnityEngine;
namespace Ralvelia
{
	public enum CameraShakeType
	{ 
		STEEP_0,
		STEEP_1,
		STEEP_2,
		STEEP_3,
		POWER_0,
		POWER_1,
		POWER_2,
		POWER_3,
		LONG_0,
		LONG_1,
		LONG_2,
		LONG_3,
		SIDEWAYS_0,
		SIDEWAYS_1,
		SIDEWAYS_2,
		SIDEWAYS_3,
		/// <summary>
		/// Value 16, the variant count.
		/// </summary>
		NUM_CAMERA_SHAKE_TYPES
	};

}
