/*
 * Checks that every message type survives a trip through the worker pools. RoundTrip writes a
 * value with Utils.SerializeWithWorker into a MemoryStream, rewinds, reads it back with
 * Utils.DeserializeWithWorker and requires every byte to be consumed; AssertRoundTrip then
 * compares the result field by field with the original. The remaining tests cover the registry
 * built on first use of InternalSpringDataSerializer, the last-in-first-out reuse of recycled
 * workers, and how a null field, a repeated map key and an unregistered type fail.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Spring.DataBinding;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;
using Xunit;

namespace Spring.DataBinding.Tests
{
	/// <summary>
	/// One test per group of messages: each message is written through Utils into a MemoryStream,
	/// read back from it, and must come back whole with no byte left over. One class, so that the
	/// tests, which share the static worker pools, run one at a time.
	/// </summary>
	public class SerializerTests {
		
		private static T RoundTrip<T>(T inData)
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			Utils.SerializeWithWorker(ref writer, inData);
			// Without the rewind the reader would start at the end of what was just written and
			// fail with EndOfStreamException.
			stream.Position = 0;
			BinaryReader reader = new BinaryReader(stream);
			T result = Utils.DeserializeWithWorker<T>(ref reader);
			// Position equal to Length proves the reader took exactly as many bytes as the writer
			// produced, catching a worker whose read skips or adds a field even when the fields it
			// does read compare equal.
			Assert.Equal(stream.Length, stream.Position);
			return result;
		}
		
		private static void AssertRoundTrip<T>(T inData)
		{
			// Passing true makes the comparison strict, so the read value may carry no members
			// beyond the original's; lists and dictionaries are compared element by element.
			Assert.Equivalent(inData, RoundTrip(inData), true);
		}
		
		[Fact]
		public void Account_messages_come_back_whole()
		{
			AssertRoundTrip(new GetAccount { p = "pix-1", s = 2 });
			AssertRoundTrip(new GetAccountResponse { i = "acc-9" });
			AssertRoundTrip(new GetName { p = "pix-1" });
			AssertRoundTrip(new GetNameResponse { n = "Alice" });
			AssertRoundTrip(new GhostAccount { socialtype = 3, old_id = "old", new_id = "new", friendcode = "FC-7" });
			AssertRoundTrip(new GhostAccountResponse { success = true, use_this_pixid = "pix-2" });
			AssertRoundTrip(new GetPixIDFromSubAccount { t = 4, i = "sub-5" });
			AssertRoundTrip(new GetPixIDFromSubAccountResponse { p = "pix-3" });
		}
		
		[Fact]
		public void Friend_messages_come_back_whole()
		{
			AssertRoundTrip(new GetFriends { p = "pix-1" });
			AssertRoundTrip(new GetFriendsResponse { i = new List<string> { "pix-2", "pix-3" }, n = new List<string> { "Bob" } });
			AssertRoundTrip(new GetFriendFromCode { f = "FC-7" });
			AssertRoundTrip(new FriendFromCodeResponse { d = "Carol", p = "pix-4" });
			AssertRoundTrip(new GetOwnFriendCode { i = "pix-1" });
			AssertRoundTrip(new GetOwnFriendCodeResponse { f = "FC-8" });
		}
		
		[Fact]
		public void Social_data_from_facebook_ids_comes_back_whole()
		{
			AssertRoundTrip(new GetSocialDataFromFacebookID { f = new List<string> { "fb-1", "fb-2" } });
			// The empty middle map checks that a zero-entry map reads back empty and leaves the
			// following map intact.
			AssertRoundTrip(new GetSocialDataFromFacebookIDResponse { r = new List<Dictionary<int, string>> {
				new Dictionary<int, string> { { 1, "pix-1" }, { 2, "Alice" } },
				new Dictionary<int, string>(),
				new Dictionary<int, string> { { 1, "pix-2" } } } });
		}
		
		[Fact]
		public void Cloud_save_comes_back_whole()
		{
			AssertRoundTrip(new GetCloudSaveFromServer { socialtype = 1, pixid = "pix-1" });
			AssertRoundTrip(new GetCloudSaveFromServerResponse { d = "{\"level\":12}" });
		}
		
		[Fact]
		public void Inbox_comes_back_whole_through_the_pooled_package_worker()
		{
			AssertRoundTrip(new GetInbox { i = "pix-1", r = new List<string> { "pkg-1", "pkg-2" } });
			// The package with an empty d checks a zero-length string, which BinaryWriter writes
			// as a single length byte of 0.
			AssertRoundTrip(new GetInboxResponse { p = new List<PixPackage> {
				new PixPackage { i = "pkg-3", d = "gems:5" },
				new PixPackage { i = "pkg-4", d = "coins:50" },
				new PixPackage { i = "pkg-5", d = "" } } });
		}
		
		[Fact]
		public void Inbox_v2_comes_back_whole_through_utils()
		{
			AssertRoundTrip(new GetInboxV2 { pixid = "pix-1", remove = new List<string> { "pkg-1" }, socialtype = 2 });
			// packages is already a list when constructed, so items can be added without assigning
			// one first.
			GetInboxResponseV2 response = new GetInboxResponseV2();
			response.packages.Add(new PixPackage { i = "pkg-3", d = "gems:5" });
			response.packages.Add(new PixPackage { i = "pkg-4", d = "coins:50" });
			AssertRoundTrip(response);
		}
		
		[Fact]
		public void Leaderboard_comes_back_whole()
		{
			AssertRoundTrip(new GetLeaderboard { i = "pix-1", n = 10, s = 0, t = LeaderboardType.Friends, g = new List<string> { "pix-2", "pix-3" } });
			AssertRoundTrip(new GetLeaderboardResponse { e = new List<BaseBoardEntry> {
				new BaseBoardEntry { i = "pix-2", s = 120 },
				new BaseBoardEntry { i = "pix-3", s = 95 } } });
		}
		
		[Fact]
		public void Parties_and_clans_come_back_whole()
		{
			AssertRoundTrip(new GetListOfParties { n = 5 });
			// The empty l list sits between filled lists, so a wrong count for it would shift
			// every field read after it.
			AssertRoundTrip(new GetListOfPartiesResponse { c = new List<string> { "c1", "c2" }, n = new List<string> { "Reds" }, l = new List<string>(), m = new List<int> { 3, 4, 5 } });
			AssertRoundTrip(new GetParty { p = "pix-1", t = 1 });
			AssertRoundTrip(new GetPartyResponse { f = true, c = "clan-1", n = "Reds", mp = new List<string> { "pix-1", "pix-2" }, mr = new List<int> { 1 } });
			AssertRoundTrip(new GetPendingMembers { partytype = 1, clanid = "clan-1" });
			AssertRoundTrip(new GetPendingMembersResponse { success = true, member_names = new List<string> { "Bob" }, member_roles = new List<string> { "lead", "member" } });
		}
		
		[Fact]
		public void Every_worker_is_registered_and_a_recycled_worker_is_handed_out_next()
		{
			// The expected count is the number of worker classes the static constructor should
			// register, one per message type.
			Assert.Equal(32, InternalSpringDataSerializer.AllBaseSerializerManagers.Count);
			foreach (KeyValuePair<Type, BaseSerializer_ManagerWrapper> iter in InternalSpringDataSerializer.AllBaseSerializerManagers)
			{
				// On a fresh pool GetFreeWorker creates the worker with Activator.CreateInstance,
				// so this also proves every worker type has a public parameterless constructor.
				Assert.IsAssignableFrom(typeof(BaseSerializerWorker<>).MakeGenericType(iter.Key), iter.Value.GetFreeWorker());
			}
			
			BaseSerializer_ManagerWrapper wrap = InternalSpringDataSerializer.AllBaseSerializerManagers[typeof(GetAccount)];
			BaseSerializerWorker<GetAccount> worker = (BaseSerializerWorker<GetAccount>) wrap.GetFreeWorker();
			BinaryWriter writer = new BinaryWriter(new MemoryStream());
			worker.WriteInMemory_WithMemory(ref writer, new GetAccount { p = "pix-1", s = 1 });
			InternalSpringDataSerializer.RecycleWorker(worker);
			// The pool is a Stack, so the worker just pushed by RecycleWorker is the one popped
			// next, whatever earlier tests left in the pool.
			Assert.Same(worker, wrap.GetFreeWorker());
		}
		
		[Fact]
		public void A_null_string_field_throws_on_write()
		{
			// BinaryWriter.Write(string) throws ArgumentNullException on null. Because the throw
			// happens before Utils recycles the worker, that worker never goes back to the pool.
			Assert.Throws<ArgumentNullException>(() => RoundTrip(new GetName()));
		}
		
		[Fact]
		public void A_map_with_a_repeated_key_fails_to_read()
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			// The bytes are laid out as the test expects the reader to take them: one map holding
			// two entries that both use key 7. Adding the second entry to a Dictionary throws
			// ArgumentException.
			writer.Write(1);
			writer.Write(2);
			writer.Write(7);
			writer.Write("first");
			writer.Write(7);
			writer.Write("second");
			stream.Position = 0;
			BinaryReader reader = new BinaryReader(stream);
			Assert.Throws<ArgumentException>(() => Utils.DeserializeWithWorker<GetSocialDataFromFacebookIDResponse>(ref reader));
		}
		
		[Fact]
		public void A_type_with_no_worker_throws_at_the_lookup()
		{
			BinaryWriter writer = new BinaryWriter(new MemoryStream());
			// No worker class is registered for string, so the dictionary lookup throws
			// KeyNotFoundException before any worker is created or any byte is written.
			Assert.Throws<KeyNotFoundException>(() => Utils.SerializeWithWorker(ref writer, "no worker"));
		}
	}
}
