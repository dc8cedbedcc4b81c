/*
 * Seven command prompt kinds, numbered from zero in declaration order.
 */
using UnityEngine;
namespace Ralvelia
{
	public enum CmdPrompt
	{
		DASH,
		PUNCH,
		PUNCH_BOTH,
		CHARGE,
		WEAPON,
		GIRL,
		PAUSE,
	};
	
	
}
