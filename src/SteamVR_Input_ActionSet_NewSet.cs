/*
 * Declares an action set type that adds no members of its own.
 */
namespace Valve.VR
{
	using UnityEngine;
	
	
	public class SteamVR_Input_ActionSet_NewSet : SteamVR_ActionSet
	{
		
	}
}
