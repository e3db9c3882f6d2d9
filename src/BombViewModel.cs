/// <summary>
/// Empty bomb model, plus a controller that adds nothing to Controller.
/// </summary>
public class BombViewModel : ViewModel
{
}

public class BombController : Controller<BombViewModel>
{
}
