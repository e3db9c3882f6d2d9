/// <summary>
/// Empty stop-time model with a controller that adds nothing.
/// </summary>
public class StopTimeViewModel : ViewModel
{
}

public class StopTimeController : Controller<StopTimeViewModel>
{
}
