/*
 * Maps Roster.TimesheetDescription rows, which are named descriptions for one employer. Each row
 * stores its own IsVisible flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Roster;

/// <summary>
/// Represents a timesheet description
/// </summary>
[Table("TimesheetDescription", Schema = "Roster")]
public class TimesheetDescription
{
	[Key]
	public int Id { get; set; }
	public int EmployerId { get; set; }
	public string? Name { get; set; }
	public bool IsVisible { get; set; }

}
