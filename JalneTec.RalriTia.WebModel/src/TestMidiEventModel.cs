/*
 * Plain property bag describing one MIDI message tied to a control surface: its sequence number
 * and time, its type and three raw bytes, optional OSC address and argument data, and optional
 * details of a matched assignment, bank and action.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalneTec.RalriTia.WebModel
{
	public class TestMidiEventModel
	{
		public int ControlSurfaceId { get; set; }
		public long SequenceId { get; set; }
		public DateTimeOffset Timestamp { get; set; }
		public string MessageType { get; set; }
		public byte Channel { get; set; }
		public byte Number { get; set; }
		public byte Value { get; set; }
		public string? OscAddressPath { get; set; }
		public int? OscArgIndex { get; set; }
		public string? OscArgValueText { get; set; }
		public int? MatchedAssignmentId { get; set; }
		public string? MatchedAssignmentLabel { get; set; }
		public int? MatchedBankIndex { get; set; }
		public string? MatchedBankLabel { get; set; }
		public string? MatchedActionType { get; set; }
		public string? MatchedActionPlayCode { get; set; }
	}
}
