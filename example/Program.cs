/*
 * Builds one sample event and prints it, with an activation response, as indented JSON on the
 * console. The team carries two bowlers and their per-game scores. The event's combined standing
 * points back to that team through the shared id 5.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Simpler.BrireZa.Api3;
using Simpler.BrireZa.Api3.FiqChallenge;
namespace Simpler.BrireZa.Api3.Example
{
	static class Program
	{
		static void Main()
		{
			var team = new FiqTeam { Id = 5, Name = "Strikers" };
			team.Bowlers = new List<FiqBowler>
			{
				new FiqBowler { Id = 1, Name = "Ann Lee", ScratchTotal = 381, GamesBowled = 2, Scores = new List<FiqGameScore> { new FiqGameScore { Sequence = 1, ScratchScore = 180 }, new FiqGameScore { Sequence = 2, ScratchScore = 201 } } },
				new FiqBowler { Id = 2, Name = "Bo Tan", ScratchTotal = 316, GamesBowled = 2, Scores = new List<FiqGameScore> { new FiqGameScore { Sequence = 1, ScratchScore = 150 }, new FiqGameScore { Sequence = 2, ScratchScore = 166 } } },
			};
			// Every total here is filled in by hand and kept consistent: 180+201=381 and
			// 150+166=316 per bowler, and ScratchPinfall 697 is 381+316. Nothing recomputes them.
			var fiqEvent = new FiqEvent
			{
				UniqueId = Guid.NewGuid(),
				StandingCombined = new List<FiqCombinedStanding> { new FiqCombinedStanding { TeamId = team.Id, Rank = 1, ScratchPinfall = 697 } },
				Teams = new List<FiqTeam> { team },
			};
			// WriteIndented changes only the layout of the printed JSON, not its content.
			var options = new JsonSerializerOptions { WriteIndented = true };
			Console.WriteLine(JsonSerializer.Serialize(fiqEvent, options));
			// The int constructor yields Result true together with the given ActivationId, as the
			// tests check.
			Console.WriteLine(JsonSerializer.Serialize(new ActivationResponse(42), options));
		}
	}
}
