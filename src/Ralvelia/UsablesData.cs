namespace Ralvelia {
	/// <summary>
	/// The used objects of one room (RGame.room_usables): up to 8 slots, each the object's index in
	/// the level file (-1 = free slot) and whether it has been used.
	/// </summary>
	public class UsablesData {
		public const int NUM_USABLES = 8;
		public int[] usable_object;
		public bool[] usable_used;

		public UsablesData() {
			usable_object = new int[NUM_USABLES];
			usable_used = new bool[NUM_USABLES];
			for (int i = 0; i<NUM_USABLES; i++) {
				usable_object[i] = -1;
			}
		}
	}
}
