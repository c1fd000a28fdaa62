/*
 * Records when a task last ran, as a UTC-kind time, along with an Error flag and ErrorDetail text.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Dravotra.Utilisateurs.Models.Entities;
namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class TaskLaunchInfo : AbstractDataObject
{
	private DateTime _lastTask;
	public DateTime LastTask
	{
		get
		{
			return DateTime.SpecifyKind(_lastTask, DateTimeKind.Utc);
		}
		set
		{
			_lastTask = DateTime.SpecifyKind(value, DateTimeKind.Utc);
		}
	}

	public string ErrorDetail { get; set; }
	public bool Error { get; set;}
}
