/// <summary>
/// A model with one command, and a controller that only creates it.
/// </summary>
public class TutorialViewModel : ViewModel
{
    public readonly Command Command = new Command();
}

public class TutorialController : Controller<TutorialViewModel>
{
}
