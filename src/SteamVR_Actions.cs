/*
 * Builds and publishes the SteamVR input action sets and actions used by the program, with one
 * static slot per action path. PreInitialize drives the whole setup. It creates the two action
 * sets, then every action from its path string, then copies the actions into the typed arrays on
 * SteamVR_Input, calling SteamVR_Input's own preinitialize steps between these stages. Each public
 * static property reads a private p_ field through GetCopy, so callers never touch the fields
 * directly. The fields are static and are assigned only inside PreInitialize, so every getter and
 * every array depends on that method having run first.
 */
namespace Valve.VR
{
	using UnityEngine;
	
	
	public class SteamVR_Actions
	{
		/// <summary>
		/// Backing field for the default action set; it is null until StartPreInitActionSets
		/// assigns it, and it is read only through the _default getter.
		/// </summary>
		private static SteamVR_Input_ActionSet_default p__default;
		
		/// <summary>
		/// Every public getter in this class has this shape: it returns GetCopy of its private
		/// field, and the type argument must match the field's declared type.
		/// </summary>
		public static SteamVR_Input_ActionSet_default _default
		{
			get
			{
				return p__default.GetCopy<SteamVR_Input_ActionSet_default>();
			}
		}
		
		/// <summary>
		/// Backing field for the second action set, created with the path /actions/NewSet; no
		/// action in this class is created under that path.
		/// </summary>
		private static SteamVR_Input_ActionSet_NewSet p_NewSet;
		
		public static SteamVR_Input_ActionSet_NewSet NewSet
		{
			get
			{
				return p_NewSet.GetCopy<SteamVR_Input_ActionSet_NewSet>();
			}
		}
		
		/// <summary>
		/// Creates both action sets and registers them on SteamVR_Input.actionSets. The array is
		/// built by reading the getters, so both fields must be assigned before it, which the two
		/// preceding lines do.
		/// </summary>
		private static void StartPreInitActionSets()
		{
			// The path string given to Create is the set's identity; every action path in
			// PreInitActions begins with /actions/default, which ties those actions to this set.
			p__default = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_default>("/actions/default");
			p_NewSet = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_NewSet>("/actions/NewSet");
			SteamVR_Input.actionSets = new SteamVR_ActionSet[] {
					_default,
					NewSet};
		}
		
		/// <summary>
		/// Each p_ action field below is assigned once in PreInitActions and is null before then;
		/// the public getter beside it is the only way this class reads it.
		/// </summary>
		private static SteamVR_Action_Single p_default_LeftTrigger;
		
		public static SteamVR_Action_Single default_LeftTrigger
		{
			get
			{
				return p_default_LeftTrigger.GetCopy<SteamVR_Action_Single>();
			}
		}
		
		private static SteamVR_Action_Single p_default_RightTrigger;
		
		public static SteamVR_Action_Single default_RightTrigger
		{
			get
			{
				return p_default_RightTrigger.GetCopy<SteamVR_Action_Single>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_LeftGrip;
		
		public static SteamVR_Action_Boolean default_LeftGrip
		{
			get
			{
				return p_default_LeftGrip.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_RightGrip;
		
		public static SteamVR_Action_Boolean default_RightGrip
		{
			get
			{
				return p_default_RightGrip.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Vector2 p_default_LeftJoystick;
		
		public static SteamVR_Action_Vector2 default_LeftJoystick
		{
			get
			{
				return p_default_LeftJoystick.GetCopy<SteamVR_Action_Vector2>();
			}
		}
		
		private static SteamVR_Action_Vector2 p_default_RightJoystick;
		
		public static SteamVR_Action_Vector2 default_RightJoystick
		{
			get
			{
				return p_default_RightJoystick.GetCopy<SteamVR_Action_Vector2>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_ClickLeftJoystick;
		
		public static SteamVR_Action_Boolean default_ClickLeftJoystick
		{
			get
			{
				return p_default_ClickLeftJoystick.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_ClickRightJoystick;
		
		public static SteamVR_Action_Boolean default_ClickRightJoystick
		{
			get
			{
				return p_default_ClickRightJoystick.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_ButtonB;
		
		public static SteamVR_Action_Boolean default_ButtonB
		{
			get
			{
				return p_default_ButtonB.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_ButtonY;
		
		public static SteamVR_Action_Boolean default_ButtonY
		{
			get
			{
				return p_default_ButtonY.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_ButtonA;
		
		public static SteamVR_Action_Boolean default_ButtonA
		{
			get
			{
				return p_default_ButtonA.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_ButtonX;
		
		public static SteamVR_Action_Boolean default_ButtonX
		{
			get
			{
				return p_default_ButtonX.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_NorthDPAD;
		
		public static SteamVR_Action_Boolean default_NorthDPAD
		{
			get
			{
				return p_default_NorthDPAD.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_EastDPAD;
		
		public static SteamVR_Action_Boolean default_EastDPAD
		{
			get
			{
				return p_default_EastDPAD.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_SouthDPAD;
		
		public static SteamVR_Action_Boolean default_SouthDPAD
		{
			get
			{
				return p_default_SouthDPAD.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_WestDPAD;
		
		public static SteamVR_Action_Boolean default_WestDPAD
		{
			get
			{
				return p_default_WestDPAD.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_Back;
		
		public static SteamVR_Action_Boolean default_Back
		{
			get
			{
				return p_default_Back.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Boolean p_default_Start;
		
		public static SteamVR_Action_Boolean default_Start
		{
			get
			{
				return p_default_Start.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		
		private static SteamVR_Action_Skeleton p_default_SkeletonLeftHand;
		
		public static SteamVR_Action_Skeleton default_SkeletonLeftHand
		{
			get
			{
				return p_default_SkeletonLeftHand.GetCopy<SteamVR_Action_Skeleton>();
			}
		}
		
		private static SteamVR_Action_Skeleton p_default_SkeletonRightHand;
		
		public static SteamVR_Action_Skeleton default_SkeletonRightHand
		{
			get
			{
				return p_default_SkeletonRightHand.GetCopy<SteamVR_Action_Skeleton>();
			}
		}
		
		private static SteamVR_Action_Pose p_default_LeftHandPose;
		
		public static SteamVR_Action_Pose default_LeftHandPose
		{
			get
			{
				return p_default_LeftHandPose.GetCopy<SteamVR_Action_Pose>();
			}
		}
		
		private static SteamVR_Action_Pose p_default_RightHandPose;
		
		public static SteamVR_Action_Pose default_RightHandPose
		{
			get
			{
				return p_default_RightHandPose.GetCopy<SteamVR_Action_Pose>();
			}
		}
		
		/// <summary>
		/// The only output action; it appears in actions, actionsOut and actionsVibration but is
		/// left out of every input array.
		/// </summary>
		private static SteamVR_Action_Vibration p_default_Haptic;
		
		public static SteamVR_Action_Vibration default_Haptic
		{
			get
			{
				return p_default_Haptic.GetCopy<SteamVR_Action_Vibration>();
			}
		}
		
		/// <summary>
		/// Fills the SteamVR_Input lookup arrays by category, reading each action through its
		/// getter. It must run after PreInitActions, otherwise every entry would come from a null
		/// field. One action can sit in several arrays at once; for example, LeftTrigger is in
		/// actions, actionsIn, actionsSingle and actionsNonPoseNonSkeletonIn.
		/// </summary>
		private static void InitializeActionArrays()
		{
			// Holds all 23 actions: 2 single, 14 boolean, 2 vector2, 2 skeleton, 2 pose and 1
			// vibration.
			SteamVR_Input.actions = new SteamVR_Action[] {
					default_LeftTrigger,
					default_RightTrigger,
					default_LeftGrip,
					default_RightGrip,
					default_LeftJoystick,
					default_RightJoystick,
					default_ClickLeftJoystick,
					default_ClickRightJoystick,
					default_ButtonB,
					default_ButtonY,
					default_ButtonA,
					default_ButtonX,
					default_NorthDPAD,
					default_EastDPAD,
					default_SouthDPAD,
					default_WestDPAD,
					default_Back,
					default_Start,
					default_SkeletonLeftHand,
					default_SkeletonRightHand,
					default_LeftHandPose,
					default_RightHandPose,
					default_Haptic};
			// Holds 22 entries, every action except Haptic, which matches the actions whose paths
			// contain /in/.
			SteamVR_Input.actionsIn = new ISteamVR_Action_In[] {
					default_LeftTrigger,
					default_RightTrigger,
					default_LeftGrip,
					default_RightGrip,
					default_LeftJoystick,
					default_RightJoystick,
					default_ClickLeftJoystick,
					default_ClickRightJoystick,
					default_ButtonB,
					default_ButtonY,
					default_ButtonA,
					default_ButtonX,
					default_NorthDPAD,
					default_EastDPAD,
					default_SouthDPAD,
					default_WestDPAD,
					default_Back,
					default_Start,
					default_SkeletonLeftHand,
					default_SkeletonRightHand,
					default_LeftHandPose,
					default_RightHandPose};
			// Haptic is the one action whose path contains /out/, so both the output array and the
			// vibration array hold just that action.
			SteamVR_Input.actionsOut = new ISteamVR_Action_Out[] {
					default_Haptic};
			SteamVR_Input.actionsVibration = new SteamVR_Action_Vibration[] {
					default_Haptic};
			// Poses and skeletons get their own arrays and are excluded from
			// actionsNonPoseNonSkeletonIn below.
			SteamVR_Input.actionsPose = new SteamVR_Action_Pose[] {
					default_LeftHandPose,
					default_RightHandPose};
			SteamVR_Input.actionsBoolean = new SteamVR_Action_Boolean[] {
					default_LeftGrip,
					default_RightGrip,
					default_ClickLeftJoystick,
					default_ClickRightJoystick,
					default_ButtonB,
					default_ButtonY,
					default_ButtonA,
					default_ButtonX,
					default_NorthDPAD,
					default_EastDPAD,
					default_SouthDPAD,
					default_WestDPAD,
					default_Back,
					default_Start};
			SteamVR_Input.actionsSingle = new SteamVR_Action_Single[] {
					default_LeftTrigger,
					default_RightTrigger};
			SteamVR_Input.actionsVector2 = new SteamVR_Action_Vector2[] {
					default_LeftJoystick,
					default_RightJoystick};
			// No Vector3 action is created, so this is set to an empty array rather than left
			// null.
			SteamVR_Input.actionsVector3 = new SteamVR_Action_Vector3[] {
					};
			SteamVR_Input.actionsSkeleton = new SteamVR_Action_Skeleton[] {
					default_SkeletonLeftHand,
					default_SkeletonRightHand};
			// The 22 input actions minus the 2 skeleton and 2 pose actions, leaving 18: triggers,
			// grips, joysticks, joystick clicks, the four face buttons, the four DPAD directions,
			// Back and Start.
			SteamVR_Input.actionsNonPoseNonSkeletonIn = new ISteamVR_Action_In[] {
					default_LeftTrigger,
					default_RightTrigger,
					default_LeftGrip,
					default_RightGrip,
					default_LeftJoystick,
					default_RightJoystick,
					default_ClickLeftJoystick,
					default_ClickRightJoystick,
					default_ButtonB,
					default_ButtonY,
					default_ButtonA,
					default_ButtonX,
					default_NorthDPAD,
					default_EastDPAD,
					default_SouthDPAD,
					default_WestDPAD,
					default_Back,
					default_Start};
		}
		
		/// <summary>
		/// Creates each action from its full path and stores it in its backing field. The generic
		/// type argument fixes the value kind, and it must agree with both the field and the
		/// category arrays filled later.
		/// </summary>
		private static void PreInitActions()
		{
			// Paths take the form /actions/<set>/<in or out>/<name>; here the set is default, the
			// direction is in and the name is LeftTrigger.
			p_default_LeftTrigger = SteamVR_Action.Create<SteamVR_Action_Single>("/actions/default/in/LeftTrigger");
			p_default_RightTrigger = SteamVR_Action.Create<SteamVR_Action_Single>("/actions/default/in/RightTrigger");
			p_default_LeftGrip = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/LeftGrip");
			p_default_RightGrip = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/RightGrip");
			p_default_LeftJoystick = SteamVR_Action.Create<SteamVR_Action_Vector2>("/actions/default/in/LeftJoystick");
			p_default_RightJoystick = SteamVR_Action.Create<SteamVR_Action_Vector2>("/actions/default/in/RightJoystick");
			p_default_ClickLeftJoystick = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/ClickLeftJoystick");
			p_default_ClickRightJoystick = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/ClickRightJoystick");
			p_default_ButtonB = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/ButtonB");
			p_default_ButtonY = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/ButtonY");
			p_default_ButtonA = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/ButtonA");
			p_default_ButtonX = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/ButtonX");
			p_default_NorthDPAD = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/NorthDPAD");
			p_default_EastDPAD = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/EastDPAD");
			p_default_SouthDPAD = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/SouthDPAD");
			p_default_WestDPAD = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/WestDPAD");
			p_default_Back = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/Back");
			p_default_Start = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/Start");
			p_default_SkeletonLeftHand = SteamVR_Action.Create<SteamVR_Action_Skeleton>("/actions/default/in/SkeletonLeftHand");
			p_default_SkeletonRightHand = SteamVR_Action.Create<SteamVR_Action_Skeleton>("/actions/default/in/SkeletonRightHand");
			p_default_LeftHandPose = SteamVR_Action.Create<SteamVR_Action_Pose>("/actions/default/in/LeftHandPose");
			p_default_RightHandPose = SteamVR_Action.Create<SteamVR_Action_Pose>("/actions/default/in/RightHandPose");
			// Uses the out segment, unlike the 22 input paths above.
			p_default_Haptic = SteamVR_Action.Create<SteamVR_Action_Vibration>("/actions/default/out/Haptic");
		}
		
		/// <summary>
		/// Entry point for setup; the order of the six calls matters, because later steps read what
		/// earlier ones stored.
		/// </summary>
		public static void PreInitialize()
		{
			// Action sets come first and fill SteamVR_Input.actionSets before SteamVR_Input's set
			// dictionaries are preinitialized.
			StartPreInitActionSets();
			SteamVR_Input.PreinitializeActionSetDictionaries();
			// Actions must exist before InitializeActionArrays reads them through the getters.
			PreInitActions();
			InitializeActionArrays();
			// Action dictionaries are preinitialized only after all the typed arrays on
			// SteamVR_Input have been assigned, and finishing the action sets comes last.
			SteamVR_Input.PreinitializeActionDictionaries();
			SteamVR_Input.PreinitializeFinishActionSets();
		}
	}
}
