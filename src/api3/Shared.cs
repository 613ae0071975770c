/*
 * Holds base types shared by event models: a bowler identity and one game's score with optional
 * lane and handicap.
 */
namespace Simpler.BrireZa.Api3.Shared
{
	public class Bowler
	{
		public int Id { get; set; }
		public string Name { get; set; }
	}
	public class EventGameScore
	{
		public int Id { get; set; }
		public byte Sequence { get; set; }
		public ushort ScratchScore { get; set; }
		public int? Lane { get; set; }
		/// <summary>
		/// Nullable, so a score may carry no handicap.
		/// </summary>
		public ushort? Handicap { get; set; }
	}
}
