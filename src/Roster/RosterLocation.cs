/*
 * Maps Roster.Location rows, the sites of one employer. Each site has optional coordinates, a city
 * link and a marker radius.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Roster;

/// <summary>
/// Represents a roster location, including GPS co-ords, etc.
/// </summary>
[Table("Location", Schema = "Roster")]
public class RosterLocation
{
	[Key]
	public int Id { get; set; }
	public int EmployerId { get; set; }
	public string? Code { get; set; }
	public string? Description { get; set; }
	public decimal? Longitude { get; set; }
	public decimal? Latitude { get; set; }
	public int? CityId { get; set; }
	public bool HasWifi { get; set; }
	public bool CanClock { get; set; }
	/// <summary>
	/// Radius and enforcement are both nullable, so a location may have no radius, or a radius that
	/// EnforceRadius leaves null or false.
	/// </summary>
	public int? MarkerRadius { get; set; }
	public bool? EnforceRadius { get; set; }
	public DateTime? DateTerminated { get; set; }
}
