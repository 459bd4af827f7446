// Stand-in for the VR input system that loads the generated action files: the action and
// action set types, and the registry that PreInitialize fills. Written from the callers in
// src/ alone; it reads no device and runs no actions.
namespace Valve.VR
{
	using System.Collections.Generic;
	
	
	public interface ISteamVR_Action_In
	{
	}
	
	public interface ISteamVR_Action_Out
	{
	}
	
	public abstract class SteamVR_Action
	{
		public string path { get; private set; }
		
		public static T Create<T>(string path) where T : SteamVR_Action, new()
		{
			T action = new T();
			action.path = path;
			return action;
		}
		
		public T GetCopy<T>() where T : SteamVR_Action
		{
			return (T)MemberwiseClone();
		}
	}
	
	public class SteamVR_Action_Single : SteamVR_Action, ISteamVR_Action_In
	{
	}
	
	public class SteamVR_Action_Boolean : SteamVR_Action, ISteamVR_Action_In
	{
	}
	
	public class SteamVR_Action_Vector2 : SteamVR_Action, ISteamVR_Action_In
	{
	}
	
	public class SteamVR_Action_Vector3 : SteamVR_Action, ISteamVR_Action_In
	{
	}
	
	public class SteamVR_Action_Pose : SteamVR_Action, ISteamVR_Action_In
	{
	}
	
	public class SteamVR_Action_Skeleton : SteamVR_Action, ISteamVR_Action_In
	{
	}
	
	public class SteamVR_Action_Vibration : SteamVR_Action, ISteamVR_Action_Out
	{
	}
	
	public class SteamVR_ActionSet
	{
		public string path { get; private set; }
		
		/// <summary>
		/// The actions of this set; a copy shares the list with the set it was copied from.
		/// </summary>
		public readonly List<SteamVR_Action> allActions = new List<SteamVR_Action>();
		
		public static T Create<T>(string path) where T : SteamVR_ActionSet, new()
		{
			T set = new T();
			set.path = path;
			return set;
		}
		
		public T GetCopy<T>() where T : SteamVR_ActionSet
		{
			return (T)MemberwiseClone();
		}
	}
	
	public static class SteamVR_Input
	{
		public static SteamVR_ActionSet[] actionSets;
		public static SteamVR_Action[] actions;
		public static ISteamVR_Action_In[] actionsIn;
		public static ISteamVR_Action_Out[] actionsOut;
		public static SteamVR_Action_Vibration[] actionsVibration;
		public static SteamVR_Action_Pose[] actionsPose;
		public static SteamVR_Action_Boolean[] actionsBoolean;
		public static SteamVR_Action_Single[] actionsSingle;
		public static SteamVR_Action_Vector2[] actionsVector2;
		public static SteamVR_Action_Vector3[] actionsVector3;
		public static SteamVR_Action_Skeleton[] actionsSkeleton;
		public static ISteamVR_Action_In[] actionsNonPoseNonSkeletonIn;
		
		public static readonly Dictionary<string, SteamVR_ActionSet> actionSetsByPath = new Dictionary<string, SteamVR_ActionSet>();
		public static readonly Dictionary<string, SteamVR_Action> actionsByPath = new Dictionary<string, SteamVR_Action>();
		
		public static void PreinitializeActionSetDictionaries()
		{
			actionSetsByPath.Clear();
			foreach (SteamVR_ActionSet set in actionSets)
				actionSetsByPath.Add(set.path, set);
		}
		
		public static void PreinitializeActionDictionaries()
		{
			actionsByPath.Clear();
			foreach (SteamVR_Action action in actions)
				actionsByPath.Add(action.path, action);
		}
		
		/// <summary>
		/// Gives each set the actions whose path lies under its own.
		/// </summary>
		public static void PreinitializeFinishActionSets()
		{
			foreach (SteamVR_ActionSet set in actionSets)
			{
				set.allActions.Clear();
				foreach (SteamVR_Action action in actions)
					if (action.path.StartsWith(set.path + "/"))
						set.allActions.Add(action);
			}
		}
	}
}
