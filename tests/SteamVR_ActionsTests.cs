/*
 * Checks that SteamVR_Actions.PreInitialize fills the SteamVR_Input registry as expected and that
 * the typed getters hand out copies. The static constructor runs PreInitialize once, and each test
 * then reads the shared static arrays, the dictionaries or the getters. Expected paths are derived
 * from each getter's name and type, and both sides are sorted before they are compared.
 */
namespace Valve.VR.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using Xunit;
	
	
	public class SteamVR_ActionsTests
	{
		/// <summary>
		/// The typed getters default_&lt;Name&gt;, one for each action of the default set.
		/// </summary>
		private static readonly PropertyInfo[] getters = typeof(SteamVR_Actions)
			.GetProperties(BindingFlags.Public | BindingFlags.Static)
			.Where(getter => getter.Name.StartsWith("default_"))
			.ToArray();
		
		/// <summary>
		/// PreInitialize sets static state, so it runs once for the class, as the host runs it once.
		/// </summary>
		static SteamVR_ActionsTests()
		{
			SteamVR_Actions.PreInitialize();
		}
		
		/// <summary>
		/// An out-type getter default_X gives "/actions/default/out/X"; any other gives
		/// "/actions/default/in/X".
		/// </summary>
		private static string ExpectedPath(PropertyInfo getter)
		{
			string direction = typeof(ISteamVR_Action_Out).IsAssignableFrom(getter.PropertyType) ? "out" : "in";
			return "/actions/default/" + direction + "/" + getter.Name.Substring("default_".Length);
		}
		
		/// <summary>
		/// Ordinal sorting makes the checks ignore fill order and culture rules. Interface-typed
		/// arrays pass in through covariance, and each element must be a SteamVR_Action or the cast
		/// throws.
		/// </summary>
		private static string[] Paths(IEnumerable<object> actions)
		{
			return actions.Select(action => ((SteamVR_Action)action).path).OrderBy(path => path, StringComparer.Ordinal).ToArray();
		}
		
		[Fact]
		public void PreInitialize_RegistersSetsAndActionsByPathWithTheirTypes()
		{
			Assert.Equal(2, SteamVR_Input.actionSetsByPath.Count);
			Assert.IsType<SteamVR_Input_ActionSet_default>(SteamVR_Input.actionSetsByPath["/actions/default"]);
			Assert.IsType<SteamVR_Input_ActionSet_NewSet>(SteamVR_Input.actionSetsByPath["/actions/NewSet"]);
			// There are 23 distinct getter paths, each found among the 23 keys with the getter's
			// type, so getters and registry match one to one.
			Assert.Equal(23, getters.Length);
			Assert.Equal(23, SteamVR_Input.actionsByPath.Count);
			foreach (PropertyInfo getter in getters)
				Assert.IsType(getter.PropertyType, SteamVR_Input.actionsByPath[ExpectedPath(getter)]);
		}
		
		[Fact]
		public void PreInitialize_FillsEachActionArray()
		{
			SteamVR_Action[] all = SteamVR_Input.actions;
			Assert.Equal(getters.Select(ExpectedPath).OrderBy(path => path, StringComparer.Ordinal), Paths(all));
			// Each typed array is compared with a type filter over all actions, so the test fixes
			// which actions land in it without hard-coding counts.
			Assert.Equal(Paths(all.OfType<ISteamVR_Action_In>()), Paths(SteamVR_Input.actionsIn));
			Assert.Equal(new[] { "/actions/default/out/Haptic" }, Paths(SteamVR_Input.actionsOut));
			Assert.Equal(new[] { "/actions/default/out/Haptic" }, Paths(SteamVR_Input.actionsVibration));
			Assert.Equal(Paths(all.OfType<SteamVR_Action_Pose>()), Paths(SteamVR_Input.actionsPose));
			Assert.Equal(Paths(all.OfType<SteamVR_Action_Boolean>()), Paths(SteamVR_Input.actionsBoolean));
			Assert.Equal(Paths(all.OfType<SteamVR_Action_Single>()), Paths(SteamVR_Input.actionsSingle));
			Assert.Equal(Paths(all.OfType<SteamVR_Action_Vector2>()), Paths(SteamVR_Input.actionsVector2));
			// No action here is a Vector3, so this array is expected to be empty.
			Assert.Empty(SteamVR_Input.actionsVector3);
			Assert.Equal(Paths(all.OfType<SteamVR_Action_Skeleton>()), Paths(SteamVR_Input.actionsSkeleton));
			Assert.Equal(
				Paths(all.OfType<ISteamVR_Action_In>().Where(action => !(action is SteamVR_Action_Pose || action is SteamVR_Action_Skeleton))),
				Paths(SteamVR_Input.actionsNonPoseNonSkeletonIn));
		}
		
		[Fact]
		public void PreInitialize_GivesEachSetTheActionsUnderItsPath()
		{
			// Every action lies under "/actions/default/", so that set gets all of them, and
			// NewSet gets none.
			Assert.Equal(Paths(SteamVR_Input.actions), Paths(SteamVR_Actions._default.allActions));
			Assert.Empty(SteamVR_Actions.NewSet.allActions);
		}
		
		[Fact]
		public void Getters_ReturnACopyOfTheStoredObject()
		{
			foreach (PropertyInfo getter in getters)
			{
				// Two reads giving distinct objects with the same type and path show that each
				// call returns a fresh copy.
				SteamVR_Action first = (SteamVR_Action)getter.GetValue(null);
				SteamVR_Action second = (SteamVR_Action)getter.GetValue(null);
				Assert.NotSame(first, second);
				Assert.IsType(getter.PropertyType, first);
				Assert.IsType(getter.PropertyType, second);
				Assert.Equal(ExpectedPath(getter), first.path);
				Assert.Equal(first.path, second.path);
			}
			// Set getters copy too, so two reads are never the same object.
			Assert.NotSame(SteamVR_Actions._default, SteamVR_Actions._default);
			Assert.Equal("/actions/default", SteamVR_Actions._default.path);
			Assert.NotSame(SteamVR_Actions.NewSet, SteamVR_Actions.NewSet);
			Assert.Equal("/actions/NewSet", SteamVR_Actions.NewSet.path);
		}
		
		[Fact]
		public void DefaultSet_GivesItsHapticAction()
		{
			Assert.Equal("/actions/default/out/Haptic", Assert.IsType<SteamVR_Action_Vibration>(SteamVR_Actions._default.Haptic).path);
		}
	}
}
