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
	/// <summary>
	/// Only descriptions flagged as visible are meant to be offered for selection.
	/// </summary>
	public string? Name { get; set; }
	public bool IsVisible { get; set; }

}
