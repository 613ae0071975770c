/*
 * Describes a member's status: identity, which contact channels are available, junior and senior
 * flags, the years and leagues they took part in, and a set of Double values over several periods.
 * Each league row gives games, pinfall, two averages, high game and series, and first and last
 * participation dates.
 */
using System;
using System.Collections.Generic;
namespace Simpler.BrireZa.Api3
{
	public sealed class MemberStatusResponse
	{
		public String MemberNumber { get; set; }
		public String Firstname { get; set; }
		public String Surname { get; set; }
		public Boolean IsEmailAvailable { get; set; }
		public Boolean IsSmsAvailable { get; set; }
		public Boolean IsTweetAvailable { get; set; }
		public Boolean IsFacebookAvailable { get; set; }
		public bool IsBirthdayKnown { get; set; }
		public bool IsJunior { get; set; }
		public bool IsSenior { get; set; }
		/// <summary>
		/// No constructor creates these sequences, so they are null unless set.
		/// </summary>
		public IEnumerable<Int32> SilverYears { get; set; }
		public IEnumerable<Int32> LeagueYears { get; set; }
		public IEnumerable<MemberLeague> Leagues { get; set; }
		public Double GreenYtd { get; set; }
		public Double GreenIncludedOnly { get; set; }
		public Double Green12Months { get; set; }
		public Double Green6Months { get; set; }
		public Double Green3Months { get; set; }
		public Double Green1Month { get; set; }
	}
	public sealed class MemberLeague
	{
		public Boolean IsApprovedLeague { get; set; }
		public String LeagueName { get; set; }
		/// <summary>
		/// Games and Pinfall are raw totals kept beside the two Double averages.
		/// </summary>
		public Int32 Games { get; set; }
		public Int32 Pinfall { get; set; }
		public Double GreenAverage { get; set; }
		public Double ProvidedAverage { get; set; }
		public DateTime FirstParticipation { get; set; }
		public DateTime LastParticipation { get; set; }
		public Int32 HighGame { get; set; }
		public Int32 HighSeries { get; set; }
		
	}
}
