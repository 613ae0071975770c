/*
 * Carries an activation outcome; the two constructors differ in whether an activation id is set.
 */
using System;
namespace Simpler.BrireZa.Api3
{
	public sealed class ActivationResponse
	{
		public Int32? EventId { get; set; }
		public Guid? EventGuid { get; set; }
		public Boolean Result { get; set; }
		public Int32? ActivationId { get; set; }
		/// <summary>
		/// Chains to the Boolean constructor first, so Result is true.
		/// </summary>
		public ActivationResponse(Int32 id)
			: this(true)
		{
			this.ActivationId = id;
		}
		public ActivationResponse(Boolean result)
		{
			this.Result = result;
		}
	}
}
