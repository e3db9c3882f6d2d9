/// <summary>
/// Main menu model that references a tutorial model, with a scene command that takes a string.
/// </summary>
public class MainMenuViewModel : ViewModel
{
    public TutorialViewModel Tutorial { get; set; }
    public readonly Command<string> GoToPlayScene = new Command<string>();
    public readonly Command Test = new Command();
}

public class MainMenuController : Controller<MainMenuViewModel>
{
}
