namespace Simpler.BrireZa.Api3.Shared
{
	public class EventGameScore
	{
		public int Id { get; set; }
		public byte Sequence { get; set; }
		public ushort ScratchScore { get; set; }
		public int? Lane { get; set; }
		public ushort? Handicap { get; set; }
	}
}
