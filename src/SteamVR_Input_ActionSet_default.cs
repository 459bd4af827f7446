/*
 * Exposes the default action set's 23 actions as typed instance properties. Each property forwards
 * to the matching static getter on SteamVR_Actions. The values are only meaningful once
 * SteamVR_Actions.PreInitialize has assigned the backing fields. SteamVR_Actions._default returns
 * an instance of this type, obtained through GetCopy.
 */
namespace Valve.VR
{
	using UnityEngine;
	
	
	public class SteamVR_Input_ActionSet_default : SteamVR_ActionSet
	{
        /// <summary>
        /// Properties are virtual, so a subclass can override one to supply a different action. The
        /// base getters ignore instance state and reach the same static slot whichever set instance
        /// they are called on.
        /// </summary>
        public virtual SteamVR_Action_Single LeftTrigger { get { return SteamVR_Actions.default_LeftTrigger; } }
        public virtual SteamVR_Action_Single RightTrigger { get { return SteamVR_Actions.default_RightTrigger; } }
        public virtual SteamVR_Action_Boolean LeftGrip { get { return SteamVR_Actions.default_LeftGrip; } }
        public virtual SteamVR_Action_Boolean RightGrip { get { return SteamVR_Actions.default_RightGrip; } }
        public virtual SteamVR_Action_Vector2 LeftJoystick { get { return SteamVR_Actions.default_LeftJoystick; } }
        public virtual SteamVR_Action_Vector2 RightJoystick { get { return SteamVR_Actions.default_RightJoystick; } }
        public virtual SteamVR_Action_Boolean ClickLeftJoystick { get { return SteamVR_Actions.default_ClickLeftJoystick; } }
        public virtual SteamVR_Action_Boolean ClickRightJoystick { get { return SteamVR_Actions.default_ClickRightJoystick; } }
        public virtual SteamVR_Action_Boolean ButtonB { get { return SteamVR_Actions.default_ButtonB; } }
        public virtual SteamVR_Action_Boolean ButtonY { get { return SteamVR_Actions.default_ButtonY; } }
        public virtual SteamVR_Action_Boolean ButtonA { get { return SteamVR_Actions.default_ButtonA; } }
        public virtual SteamVR_Action_Boolean ButtonX { get { return SteamVR_Actions.default_ButtonX; } }
        public virtual SteamVR_Action_Boolean NorthDPAD { get { return SteamVR_Actions.default_NorthDPAD; } }
        public virtual SteamVR_Action_Boolean EastDPAD { get { return SteamVR_Actions.default_EastDPAD; } }
        public virtual SteamVR_Action_Boolean SouthDPAD { get { return SteamVR_Actions.default_SouthDPAD; } }
        public virtual SteamVR_Action_Boolean WestDPAD { get { return SteamVR_Actions.default_WestDPAD; } }
        public virtual SteamVR_Action_Boolean Back { get { return SteamVR_Actions.default_Back; } }
        public virtual SteamVR_Action_Boolean Start { get { return SteamVR_Actions.default_Start; } }
        /// <summary>
        /// The skeleton and pose properties return the per-hand actions that SteamVR_Actions keeps
        /// out of actionsNonPoseNonSkeletonIn.
        /// </summary>
        public virtual SteamVR_Action_Skeleton SkeletonLeftHand { get { return SteamVR_Actions.default_SkeletonLeftHand; } }
        public virtual SteamVR_Action_Skeleton SkeletonRightHand { get { return SteamVR_Actions.default_SkeletonRightHand; } }
        public virtual SteamVR_Action_Pose LeftHandPose { get { return SteamVR_Actions.default_LeftHandPose; } }
        public virtual SteamVR_Action_Pose RightHandPose { get { return SteamVR_Actions.default_RightHandPose; } }
        /// <summary>
        /// Haptic is the set's only output action, created under /actions/default/out/Haptic.
        /// </summary>
        public virtual SteamVR_Action_Vibration Haptic { get { return SteamVR_Actions.default_Haptic; } }
	}
}
