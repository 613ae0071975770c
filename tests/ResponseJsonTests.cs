/*
 * Checks that response objects serialize to the JSON shape their readers expect: property names,
 * nesting depth and list order. Each test builds an object graph, round-trips it through the Json
 * helper, and walks the resulting node tree by property name and index.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using Simpler.BrireZa.Api3.Carnival;
using Simpler.BrireZa.Api3.FiqChallenge;
using Xunit;
namespace Simpler.BrireZa.Api3.Tests
{
	public class ResponseJsonTests
	{
		/// <summary>
		/// Serializes with default options, so JSON property names match the C# names exactly. It
		/// then parses the text back into a node tree for indexing. On such a tree, a missing
		/// property reads as null.
		/// </summary>
		static JsonNode Json(object response)
		{
			return JsonNode.Parse(JsonSerializer.Serialize(response));
		}
		[Fact]
		public void ActivationResponseCarriesResultAndId()
		{
			var activated = Json(new ActivationResponse(42));
			Assert.True((bool)activated["Result"]);
			Assert.Equal(42, (int)activated["ActivationId"]);
			// The bool constructor leaves no activation id. The null assertion passes whether
			// ActivationId is written as JSON null or left out entirely.
			var plain = Json(new ActivationResponse(false));
			Assert.False((bool)plain["Result"]);
			Assert.Null(plain["ActivationId"]);
		}
		[Fact]
		public void CarnivalRecordCarriesItsBowlers()
		{
			// BowlerNames is a separate string from the Bowlers list, and only the list is checked
			// below. Add is called straight away, so a new record and scheme must already hold
			// non-null Bowlers and Records lists.
			var record = new CarnivalSegmentRecord { Pinfall = 1302, BowlerNames = "Ann Lee, Bo Tan" };
			record.Bowlers.Add(new CarnivalBowler { Id = 7, Name = "Ann Lee" });
			record.Bowlers.Add(new CarnivalBowler { Id = 9, Name = "Bo Tan" });
			var scheme = new CarnivalRecordScheme { SchemeId = 3 };
			scheme.Records.Add(record);
			// Drills from scheme to its first record to that record's bowlers. This proves the
			// nested list is serialized in place rather than flattened.
			var bowlers = Json(scheme)["Records"][0]["Bowlers"].AsArray();
			Assert.Equal(2, bowlers.Count);
			Assert.Equal(7, (int)bowlers[0]["Id"]);
			Assert.Equal("Ann Lee", (string)bowlers[0]["Name"]);
			Assert.Equal(9, (int)bowlers[1]["Id"]);
			Assert.Equal("Bo Tan", (string)bowlers[1]["Name"]);
		}
		[Fact]
		public void FiqEventCarriesTeamBowlersAndScores()
		{
			var team = new FiqTeam { Id = 5, Name = "Strikers" };
			team.Bowlers = new List<FiqBowler>
			{
				new FiqBowler { Id = 1, Name = "Ann", Scores = new List<FiqGameScore> { new FiqGameScore { ScratchScore = 180 }, new FiqGameScore { ScratchScore = 201 } } },
				new FiqBowler { Id = 2, Name = "Bo", Scores = new List<FiqGameScore> { new FiqGameScore { ScratchScore = 150 }, new FiqGameScore { ScratchScore = 166 } } },
			};
			var fiqEvent = new FiqEvent
			{
				StandingCombined = new List<FiqCombinedStanding> { new FiqCombinedStanding { TeamId = team.Id, Rank = 1 } },
				Teams = new List<FiqTeam> { team },
			};
			var json = Json(fiqEvent);
			// The standing's TeamId and the team's own Id must both be 5, since that shared value
			// is the only link between the two lists.
			Assert.Equal(5, (int)json["StandingCombined"][0]["TeamId"]);
			Assert.Equal(5, (int)json["Teams"][0]["Id"]);
			var bowlers = json["Teams"][0]["Bowlers"].AsArray();
			Assert.Equal(2, bowlers.Count);
			Assert.Equal(1, (int)bowlers[0]["Id"]);
			Assert.Equal("Bo", (string)bowlers[1]["Name"]);
			// Index 1 is each bowler's second game (201 and 166), so the scores keep their
			// insertion order.
			Assert.Equal(201, (int)bowlers[0]["Scores"][1]["ScratchScore"]);
			Assert.Equal(166, (int)bowlers[1]["Scores"][1]["ScratchScore"]);
		}
		[Fact]
		public void MemberStatusCarriesEachLeague()
		{
			var status = Json(new MemberStatusResponse
			{
				MemberNumber = "12345",
				Leagues = new List<MemberLeague>
				{
					new MemberLeague { LeagueName = "Monday Mixed", Games = 30, Pinfall = 5400 },
					new MemberLeague { LeagueName = "Friday Seniors", Games = 12, Pinfall = 2040 },
				},
			});
			// MemberNumber is a string, so it is read back with a string cast, not an int.
			Assert.Equal("12345", (string)status["MemberNumber"]);
			var leagues = status["Leagues"].AsArray();
			Assert.Equal(2, leagues.Count);
			Assert.Equal("Monday Mixed", (string)leagues[0]["LeagueName"]);
			// Index 1 is Friday Seniors, so leagues keep list order and 2040 belongs to it, not to
			// Monday Mixed.
			Assert.Equal(2040, (int)leagues[1]["Pinfall"]);
		}
	}
}
