/*
 * Defines data shapes for a carnival event: event metadata with an optional activation code and
 * costs, and record schemes that hold lists of segment records, each naming its bowlers. Both
 * list-holding classes create their list in the constructor, so a new instance starts with an
 * empty list rather than null.
 */
using System;
using System.Collections.Generic;
using Simpler.BrireZa.Api3.Shared;
namespace Simpler.BrireZa.Api3.Carnival
{
    public class CarnivalBowler : Bowler
    {
    }
    class EntryDetail
    {
    }
    public class MetaDetail
    {
        public int EventId { get; set; }
        public Guid EventGuid { get; set; }
        public string Name { get; set; }
        public DateTime StartDate { get; set; }
        public string Slug { get; set; }
        /// <summary>
        /// Nullable, so an event may carry no activation code id.
        /// </summary>
        public int? ActivationCodeId { get; set; }
        public string ActivationCode { get; set; }
        /// <summary>
        /// Both costs are nullable, so either may be absent on its own.
        /// </summary>
        public decimal? AllEventsCost { get; set; }
        public decimal? SquadCost { get; set; }
    }
    class OnlineEntry
    {
    }
    public class CarnivalSegmentRecord
    {
        public CarnivalSegmentRecord()
        {
            this.Bowlers = new List<CarnivalBowler>();
        }
        public int DivisionId { get; set; }
        public int GenderId { get; set; }
        public string Grade { get; set; }
        public int EventSize { get; set; }
        public int Pinfall { get; set; }
        public string BowlerNames { get; set; }
        /// <summary>
        /// Holds structured bowlers beside the BowlerNames string; nothing here keeps the two in
        /// step.
        /// </summary>
        public List<CarnivalBowler> Bowlers { get; set; }
        public int YearSet { get; set; }
        public DateTime DateSet { get; set; }
        /// <summary>
        /// Nullable, unlike DateSet, which always holds a value.
        /// </summary>
        public DateTime? DateRetired { get; set; }
    }
    public class CarnivalRecordScheme
    {
        public CarnivalRecordScheme()
        {
            this.Records = new List<CarnivalSegmentRecord>();
        }
        public int SchemeId { get; set; }
        public string Title { get; set; }
        public DateTime? LastChanged { get; set; }
        public List<CarnivalSegmentRecord> Records { get; set; }
    }
    class SquadDetail
    {
    }
    class TrophyDivision
    {
    }
    class TrophyEvent
    {
    }
    class TrophyQualifier
    {
    }
}
