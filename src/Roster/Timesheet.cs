/*
 * Maps Roster.Timesheet rows, each covering one employee from a start date to an end date. The
 * nullable IsAccepted gives three states: true, false or not set.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Roster
{
	/// <summary>
	/// Represents a timesheet
	/// </summary>
	[Table("Timesheet", Schema = "Roster")]
	public class Timesheet
	{
		[Key]
		public int Id { get; set; }
		public int EmployeeId { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		public bool? IsAccepted { get; set; }
		public string? Reason { get; set; }
		public int Checksum { get; set; }
	}
}
