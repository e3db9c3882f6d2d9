/// <summary>
/// Empty rocket model with a controller that adds nothing.
/// </summary>
public class RocketViewModel : ViewModel
{
}

public class RocketController : Controller<RocketViewModel>
{
}
