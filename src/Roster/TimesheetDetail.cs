/*
 * Maps Roster.TimesheetDetail rows. Each row holds a timesheet id, a description id, a decimal
 * count of units and an optional unit type string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Roster
{
	/// <summary>
	/// Represents a timesheet detail line
	/// </summary>
	[Table("TimesheetDetail", Schema = "Roster")]
	public class TimesheetDetail
	{
		[Key]
		public int Id { get; set; }
		public int TimesheetId { get; set; }
		public int DescriptionId { get; set; }
		public decimal Units { get; set; }
		public string? UnitType { get; set; }
	}
}
