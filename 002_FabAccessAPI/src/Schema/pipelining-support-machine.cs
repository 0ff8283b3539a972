/*
 * Lets a caller get a user capability out of a pending getMachineInfoExtended result before that
 * result arrives. Each extension method pairs a static MemberAccessPath with a local async getter
 * that walks the same fields once the task completes. Both go to Impatient.Access, and
 * CapabilityReflection.CreateProxy wraps what it returns in a typed interface proxy. The twelve
 * methods cover three user fields (CurrentUser, LastUser, InstructorUser) times four interfaces
 * (Info, Manage, Admin, CardDESFireEV2). They share no state beyond their read-only path fields.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.ExceptionServices;
using Capnp;
using Capnp.Rpc;

namespace FabAccessAPI.Schema
{
	/// <summary>
	/// All members are static and stateless apart from the readonly path arrays, so the methods can
	/// be called in any order and any number of times on the same task.
	/// </summary>
	public static class PipeliningSupportExtensions_machine
	{
		/// <summary>
		/// Across this class, a path's first element matches the user field its getter reads (0
		/// CurrentUser, 1 LastUser, 2 InstructorUser). Its last element matches the capability (3
		/// Info, 4 Manage, 5 Admin, 6 CardDESFireEV2), and every path has 0 in the middle. Keep any
		/// edit to a path in step with its getter.
		/// </summary>
		private static readonly MemberAccessPath Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_InstructorUser_Just_CardDESFireEV2 = new MemberAccessPath(new uint[] { 2u, 0u, 6u });
		/// <summary>
		/// Returns at once without blocking; the result stands in for
		/// InstructorUser.Just.CardDESFireEV2 of the eventual reply.
		/// </summary>
		public static User.ICardDESFireInterface InstructorUser_Just_CardDESFireEV2(this Task<Machine.MachineInfoExtended> task) {
			// Each ?. stops at a null InstructorUser or Just and yields null instead of throwing;
			// if the task faults, awaiting it here rethrows that exception.
			async Task<IDisposable> taskGetter() => (await task).InstructorUser?.Just?.CardDESFireEV2;
			// taskGetter() is invoked here, so its await begins immediately rather than when the
			// proxy is first used.
			var taskIfc = Impatient.Access(task, Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_InstructorUser_Just_CardDESFireEV2, taskGetter());
			// The proxy goes back unawaited, so calls on it can be issued while the request is
			// still pending.
			return CapabilityReflection.CreateProxy<User.ICardDESFireInterface>(taskIfc);
		}
		/// <summary>
		/// Differs from the CardDESFireEV2 path above only in its last element, 5, which matches
		/// the Admin getter below.
		/// </summary>
		private static readonly MemberAccessPath Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_InstructorUser_Just_Admin = new MemberAccessPath(new uint[] { 2u, 0u, 5u });
		public static User.IAdminInterface InstructorUser_Just_Admin(this Task<Machine.MachineInfoExtended> task) {
			async Task<IDisposable> taskGetter() => (await task).InstructorUser?.Just?.Admin;
			var taskIfc = Impatient.Access(task, Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_InstructorUser_Just_Admin, taskGetter());
			return CapabilityReflection.CreateProxy<User.IAdminInterface>(taskIfc);
		}
		/// <summary>
		/// Last element 4 lines up with the Manage member the getter below reads.
		/// </summary>
		private static readonly MemberAccessPath Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_InstructorUser_Just_Manage = new MemberAccessPath(new uint[] { 2u, 0u, 4u });
		public static User.IManageInterface InstructorUser_Just_Manage(this Task<Machine.MachineInfoExtended> task) {
			async Task<IDisposable> taskGetter() => (await task).InstructorUser?.Just?.Manage;
			var taskIfc = Impatient.Access(task, Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_InstructorUser_Just_Manage, taskGetter());
			return CapabilityReflection.CreateProxy<User.IManageInterface>(taskIfc);
		}
		/// <summary>
		/// Last element 3 lines up with Info; this is the last of the four InstructorUser paths,
		/// all starting with 2.
		/// </summary>
		private static readonly MemberAccessPath Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_InstructorUser_Just_Info = new MemberAccessPath(new uint[] { 2u, 0u, 3u });
		public static User.IInfoInterface InstructorUser_Just_Info(this Task<Machine.MachineInfoExtended> task) {
			async Task<IDisposable> taskGetter() => (await task).InstructorUser?.Just?.Info;
			var taskIfc = Impatient.Access(task, Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_InstructorUser_Just_Info, taskGetter());
			return CapabilityReflection.CreateProxy<User.IInfoInterface>(taskIfc);
		}
		/// <summary>
		/// The LastUser group starts here: every path begins with 1, and the methods otherwise
		/// repeat the InstructorUser ones.
		/// </summary>
		private static readonly MemberAccessPath Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_LastUser_Just_CardDESFireEV2 = new MemberAccessPath(new uint[] { 1u, 0u, 6u });
		public static User.ICardDESFireInterface LastUser_Just_CardDESFireEV2(this Task<Machine.MachineInfoExtended> task) {
			// A null LastUser or Just gives a null result here, as in the InstructorUser getters.
			async Task<IDisposable> taskGetter() => (await task).LastUser?.Just?.CardDESFireEV2;
			var taskIfc = Impatient.Access(task, Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_LastUser_Just_CardDESFireEV2, taskGetter());
			return CapabilityReflection.CreateProxy<User.ICardDESFireInterface>(taskIfc);
		}
		private static readonly MemberAccessPath Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_LastUser_Just_Admin = new MemberAccessPath(new uint[] { 1u, 0u, 5u });
		public static User.IAdminInterface LastUser_Just_Admin(this Task<Machine.MachineInfoExtended> task) {
			async Task<IDisposable> taskGetter() => (await task).LastUser?.Just?.Admin;
			var taskIfc = Impatient.Access(task, Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_LastUser_Just_Admin, taskGetter());
			return CapabilityReflection.CreateProxy<User.IAdminInterface>(taskIfc);
		}
		/// <summary>
		/// Same pairing rule: 1 for LastUser, 4 for Manage.
		/// </summary>
		private static readonly MemberAccessPath Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_LastUser_Just_Manage = new MemberAccessPath(new uint[] { 1u, 0u, 4u });
		public static User.IManageInterface LastUser_Just_Manage(this Task<Machine.MachineInfoExtended> task) {
			async Task<IDisposable> taskGetter() => (await task).LastUser?.Just?.Manage;
			var taskIfc = Impatient.Access(task, Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_LastUser_Just_Manage, taskGetter());
			return CapabilityReflection.CreateProxy<User.IManageInterface>(taskIfc);
		}
		private static readonly MemberAccessPath Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_LastUser_Just_Info = new MemberAccessPath(new uint[] { 1u, 0u, 3u });
		public static User.IInfoInterface LastUser_Just_Info(this Task<Machine.MachineInfoExtended> task) {
			// Reads LastUser.Just.Info, matching path {1, 0, 3} above.
			async Task<IDisposable> taskGetter() => (await task).LastUser?.Just?.Info;
			var taskIfc = Impatient.Access(task, Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_LastUser_Just_Info, taskGetter());
			return CapabilityReflection.CreateProxy<User.IInfoInterface>(taskIfc);
		}
		/// <summary>
		/// The CurrentUser group starts here: every path begins with 0, and the last element again
		/// selects the capability.
		/// </summary>
		private static readonly MemberAccessPath Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_CurrentUser_Just_CardDESFireEV2 = new MemberAccessPath(new uint[] { 0u, 0u, 6u });
		public static User.ICardDESFireInterface CurrentUser_Just_CardDESFireEV2(this Task<Machine.MachineInfoExtended> task) {
			async Task<IDisposable> taskGetter() => (await task).CurrentUser?.Just?.CardDESFireEV2;
			var taskIfc = Impatient.Access(task, Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_CurrentUser_Just_CardDESFireEV2, taskGetter());
			return CapabilityReflection.CreateProxy<User.ICardDESFireInterface>(taskIfc);
		}
		/// <summary>
		/// Path {0, 0, 5} must stay in step with the CurrentUser.Just.Admin getter below.
		/// </summary>
		private static readonly MemberAccessPath Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_CurrentUser_Just_Admin = new MemberAccessPath(new uint[] { 0u, 0u, 5u });
		public static User.IAdminInterface CurrentUser_Just_Admin(this Task<Machine.MachineInfoExtended> task) {
			async Task<IDisposable> taskGetter() => (await task).CurrentUser?.Just?.Admin;
			var taskIfc = Impatient.Access(task, Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_CurrentUser_Just_Admin, taskGetter());
			return CapabilityReflection.CreateProxy<User.IAdminInterface>(taskIfc);
		}
		private static readonly MemberAccessPath Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_CurrentUser_Just_Manage = new MemberAccessPath(new uint[] { 0u, 0u, 4u });
		public static User.IManageInterface CurrentUser_Just_Manage(this Task<Machine.MachineInfoExtended> task) {
			// Null-conditional access returns null when CurrentUser or Just is missing.
			async Task<IDisposable> taskGetter() => (await task).CurrentUser?.Just?.Manage;
			var taskIfc = Impatient.Access(task, Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_CurrentUser_Just_Manage, taskGetter());
			return CapabilityReflection.CreateProxy<User.IManageInterface>(taskIfc);
		}
		private static readonly MemberAccessPath Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_CurrentUser_Just_Info = new MemberAccessPath(new uint[] { 0u, 0u, 3u });
		public static User.IInfoInterface CurrentUser_Just_Info(this Task<Machine.MachineInfoExtended> task) {
			// Reads CurrentUser.Just.Info, matching path {0, 0, 3}; this last pairing completes
			// the three-by-four set.
			async Task<IDisposable> taskGetter() => (await task).CurrentUser?.Just?.Info;
			var taskIfc = Impatient.Access(task, Path_FabAccessAPI_Schema_Machine_Manage_getMachineInfoExtended_CurrentUser_Just_Info, taskGetter());
			return CapabilityReflection.CreateProxy<User.IInfoInterface>(taskIfc);
		}
	}
}
