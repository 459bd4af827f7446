// Does the host's part: the input system calls PreInitialize, then reads the sets and their actions.
using System;
using Valve.VR;

SteamVR_Actions.PreInitialize();
foreach (SteamVR_ActionSet set in SteamVR_Input.actionSets)
{
	Console.WriteLine(set.path);
	foreach (SteamVR_Action action in set.allActions)
		Console.WriteLine("\t" + action.GetType().Name + " " + action.path);
}
