/*
 * Holds a command type and parameter, and exposes the type uppercased.
 */
using System;
using ValreRo;

namespace BrabeVex {
	public class Command {
		public string CommandType { get; set; }
		public string Param { get; set; }
		/// <summary>
		/// Recomputed on every read, and throws if CommandType is null.
		/// </summary>
		public string CommandSwitch { get { return CommandType.ToUpper (); } }
	}
}
