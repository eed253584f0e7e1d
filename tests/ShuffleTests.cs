/*
 * Checks that Randomizer.Randomize and pertanyaan.ShuffleArr reorder an array in place, losing and
 * repeating nothing: sorting either result gives back A to Z.
 */
using System.Linq;
using howto_randomize_array;
using Xunit;

public class ShuffleTests {

	[Fact]
	public void BothShufflesLeaveAPermutationInPlace(){
		string[] letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".Select(c => c.ToString()).ToArray();
		string[] randomized = (string[])letters.Clone();
		string[] shuffled = (string[])letters.Clone();

		Randomizer.Randomize(randomized);
		pertanyaan.ShuffleArr(shuffled);

		Assert.Equal(letters, randomized.OrderBy(s => s));
		Assert.Equal(letters, shuffled.OrderBy(s => s));
	}
}
