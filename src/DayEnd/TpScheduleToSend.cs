/*
 * Maps a row of DataArchive.TpScheduleToSend under an int key. It records an employer, a scheme
 * and a third party, with payroll and payment dates, a reference, recipients and optional document
 * and timing fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.DayEnd;

[Table("TpScheduleToSend", Schema = "DataArchive")]
public class TpScheduleToSend
{
    [Key]
    public int Id { get; set; }
    public DateTime DateArchived { get; set; }
    public int EmployerId { get; set; }
    public string EmployerName { get; set; } = null!;
    public int SchemeId { get; set; }
    public string SchemeCode { get; set; } = null!;
    public string SchemeName { get; set; } = null!;
    public string ThirdPartyName { get; set; } = null!;
    /// <summary>
    /// Held as a string while PaymentDate is a DateTime, so it is neither parsed nor checked here.
    /// </summary>
    public string PayrollDate { get; set; } = null!;
    public DateTime PaymentDate { get; set; }
    public string PaymentRef { get; set; } = null!;
    public string Recipients { get; set; } = null!;
    /// <summary>
    /// This and the next two fields are nullable, so a row may lack any of them.
    /// </summary>
    public Guid? DocInstanceId { get; set; }
    public DateTime? DateCreated { get; set; }
    public DateTime? DateSent { get; set; }
}
