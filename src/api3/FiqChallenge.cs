/*
 * Models the results of a challenge event: teams of bowlers with per-game scores, ranked entries
 * for all-events, singles, doubles and teams, and standings by gender and combined. The entry
 * types stack by inheritance, so a teams entry carries four bowler ids, a doubles entry two and a
 * plain entry one, each pointing to bowlers by id rather than holding them. The constructors of
 * FiqEvent, FiqTeam and FiqBowler create their collections empty.
 */
using System;
using System.Collections.Generic;
using Simpler.BrireZa.Api3.Shared;
namespace Simpler.BrireZa.Api3.FiqChallenge
{
	public class FiqBowler : Bowler
	{
		public FiqBowler()
		{
			this.Scores = new List<FiqGameScore>();
		}
		
		/// <summary>
		/// Typed as IEnumerable but starts as an empty List.
		/// </summary>
		public IEnumerable<FiqGameScore> Scores { get; set; }
		/// <summary>
		/// As a ushort the scratch total ranges from 0 to 65535, while HandicapTotal is a signed
		/// int.
		/// </summary>
		public ushort ScratchTotal { get; set; }
		public int HandicapTotal { get; set; }
		/// <summary>
		/// A byte, so the count ranges from 0 to 255.
		/// </summary>
		public byte GamesBowled { get; set; }
	}
	public class FiqCombinedStanding
	{
		public int TeamId { get; set; }
		public short PointsMale { get; set; }
		public short PointsFemale { get; set; }
		public short PointsCombined { get; set; }
		public short Rank { get; set; }
		public ushort ScratchPinfall { get; set; }
		/// <summary>
		/// Nullable, whereas ScratchPinfall always holds a value.
		/// </summary>
		public ushort? HandicapPinfall { get; set; }
	}
	public class FiqDoublesEntry : FiqEntry
	{
		public int Bowler2Id { get; set; }
	}
	public class FiqEntry
	{
		public short Rank { get; set; }
		public ushort ScratchTotal { get; set; }
		public ushort? HandicapTotal { get; set; }
		public short Points { get; set; }
		public byte GenderId { get; set; }
		public int Bowler1Id { get; set; }
	}
	public class FiqEvent
	{
		public FiqEvent()
		{
			this.Teams = new List<FiqTeam>();
			this.EntriesAllEvents = new List<FiqEntry>();
			this.EntriesSingles = new List<FiqEntry>();
			this.EntriesDoubles = new List<FiqDoublesEntry>();
			this.EntriesTeams = new List<FiqTeamsEntry>();
		}
		public Guid UniqueId { get; set; }
		public bool IsHandicap { get; set; }
		public short PointsMaxAe { get; set; }
		public short PointsMaxS { get; set; }
		public short PointsMaxD { get; set; }
		public short PointsMaxT { get; set; }
		/// <summary>
		/// Unlike the entry and team sequences, the three standings sequences are not created by
		/// the constructor and stay null until assigned.
		/// </summary>
		public IEnumerable<FiqCombinedStanding> StandingCombined { get; set; }
		public IEnumerable<FiqGenderStanding> StandingMale { get; set; }
		public IEnumerable<FiqGenderStanding> StandingFemale { get; set; }
		public IEnumerable<FiqEntry> EntriesAllEvents { get; set; }
		public IEnumerable<FiqEntry> EntriesSingles { get; set; }
		public IEnumerable<FiqDoublesEntry> EntriesDoubles { get; set; }
		public IEnumerable<FiqTeamsEntry> EntriesTeams { get; set; }
		public IEnumerable<FiqTeam> Teams { get; set; }
	}
	public class FiqGameScore : EventGameScore
	{
		public byte Category { get; set; }
		public byte LineUp { get; set; }
		public short EAvg { get; set; }
	}
	public class FiqGenderStanding
	{
		public byte GenderId { get; set; }
		public int TeamId { get; set; }
		public ushort ScratchTotal { get; set; }
		public ushort? HandicapTotal { get; set; }
		public short Rank { get; set; }
		public short PointsTotal { get; set; }
		public short PointsSingles { get; set; }
		public short PointsDoubles { get; set; }
		public short PointsTeams { get; set; }
		public short PointsAllEvents { get; set; }
	}
	public class FiqTeam
	{
		public FiqTeam()
		{
			this.Bowlers = new List<FiqBowler>();
		}
		public int Id { get; set; }
		public string Name { get; set; }
		public IEnumerable<FiqBowler> Bowlers { get; set; }
	}
	/// <summary>
	/// Adds two ids to the two it inherits, giving four bowlers per team entry.
	/// </summary>
	public class FiqTeamsEntry : FiqDoublesEntry
	{
		public int Bowler3Id { get; set; }
		public int Bowler4Id { get; set; }
	}
}
