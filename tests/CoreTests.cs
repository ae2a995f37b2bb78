/*
 * Checks the small helpers on their own: Timer's countdown and single firing, Serializer's round
 * trips through a file and memory along with its failures, and Group's weighted pool and picks.
 * Only the last test loads a table, to check how BasicSettingInfo parses numbers.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

public class CoreTests
{
	[Fact]
	public void TimerFiresOnceAtTheDelayAndResets ()
	{
		int fired = 0;
		Timer timer = new Timer (2f, () => fired++);

		timer.Update (1.5f);
		Assert.Equal (0, fired);
		Assert.False (timer.IsStop);
		// After 1.5 of 2 seconds, 0.5 seconds are left and progress is 1.5 / 2 = 0.75.
		Assert.Equal (0.5f, timer.CountDown);
		Assert.Equal (0.75f, timer.Progress);

		timer.Update (1f);
		// The second update passes the delay again, yet the count stays at one and the timer stays
		// stopped.
		timer.Update (1f);
		Assert.Equal (1, fired);
		Assert.True (timer.IsStop);
		Assert.Equal (0f, timer.CountDown);

		timer.Reset ();
		Assert.False (timer.IsStop);
		timer.Update (2f);
		Assert.Equal (2, fired);
	}

	[Fact]
	public void SerializerRoundTripsThroughAFileAndMemory ()
	{
		string path = Path.GetTempFileName ();
		try {
			Assert.True (Serializer.SerializeToFile (new StrStrIntPair ("t", "k", 3), path, true));
			StrStrIntPair fromFile = (StrStrIntPair)Serializer.DeserializeFromFile (path);
			Assert.Equal (new object[] { "t", "k", 3 }, new object[] { fromFile.type, fromFile.key, fromFile.val });
		}
		finally {
			File.Delete (path);
		}

		byte[] buffer = new byte[4096];
		long length = Serializer.SerializeToMemory (new StrStrIntPair ("a", "b", 7), buffer);
		Assert.True (length > 0);
		StrStrIntPair fromMemory = (StrStrIntPair)Serializer.DeserializeFromMemory (buffer, (int)length);
		Assert.Equal (7, fromMemory.val);
	}

	[Fact]
	public void SerializerErrorPaths ()
	{
		string path = Path.GetTempFileName ();
		try {
			File.WriteAllText (path, "kept");
			// With false as the last argument and the file already present, the test expects false
			// and the old text kept.
			Assert.False (Serializer.SerializeToFile (new StrStrIntPair ("t", "k", 3), path, false));
			Assert.Equal ("kept", File.ReadAllText (path));

			// Timer isn't serializable: false, not a throw.
			Assert.False (Serializer.SerializeToFile (new Timer (1f, null), path, true));
		}
		finally {
			File.Delete (path);
		}
		// Reading a file that is gone gives null rather than an exception.
		Assert.Null (Serializer.DeserializeFromFile (path));
	}

	[Fact]
	public void GroupHoldsEachKeyByWeightAndPicksWithoutRepeats ()
	{
		Group group = new Group (new[] { new IntIntPair (1, 2), new IntIntPair (2, 3), new IntIntPair (3, 1) });
		int[] pool = Enumerable.Range (0, group.Length).Select (i => group [i]).ToArray ();
		// Weights 2, 3 and 1 give a pool of six in which each key appears as often as its weight.
		Assert.Equal (new[] { 1, 1, 2, 2, 2, 3 }, pool.OrderBy (k => k));

		int[] buff = { -1, -1, 0, 0, 0, 0, 0, 0 };
		// Writes from offset 2 and asks for the whole pool. The first two slots keep -1, and the
		// six values written are the pool itself, each entry used once.
		group.RandomPick (group.Length, ref buff, 2);
		Assert.Equal (new[] { -1, -1 }, buff.Take (2));
		Assert.Equal (new[] { 1, 1, 2, 2, 2, 3 }, buff.Skip (2).OrderBy (k => k));
	}

	[Fact]
	public void BasicSettingReadsAsIntOrFloat ()
	{
		Engine.Start (Engine.Table<BasicSettingList, BasicSettingItem> (
			new BasicSettingItem { key = "max_hero", Value = "12" },
			new BasicSettingItem { key = "drop_rate", Value = "0.25" }));

		Assert.Equal (12, Engine.Get<BasicSettingInfo> ("max_hero").GetValue ());
		Assert.Equal (0.25f, Engine.Get<BasicSettingInfo> ("drop_rate").GetFloatValue ());

		// A device whose locale writes decimals with a comma reads the table's "0.25" the same.
		CultureInfo culture = CultureInfo.CurrentCulture;
		// This culture writes decimals with a comma, and the test expects the parse to ignore it.
		CultureInfo.CurrentCulture = new CultureInfo ("de-DE");
		try {
			Assert.Equal (0.25f, Engine.Get<BasicSettingInfo> ("drop_rate").GetFloatValue ());
		}
		finally {
			// Restored so that later tests parse under the usual culture.
			CultureInfo.CurrentCulture = culture;
		}
	}
}
