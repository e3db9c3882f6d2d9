/// <summary>
/// Empty model and controller pair, registered by SceneManager like the others.
/// </summary>
public class PlaySystemTutorialFirstArmyViewModel : ViewModel
{
}

public class PlaySystemTutorialFirstArmyController : Controller<PlaySystemTutorialFirstArmyViewModel>
{
}
