/*
 * Scene entry script whose Start opens the login page after the base scene setup has run.
 */
using TalreRia;

public class MSceneScript : SceneBaseScript
{
    protected override void Awake()
    {
        base.Awake();
    }

    protected override void Start()
    {
        base.Start();

        PageMgr.Instance.ShowPage<LoginPageScript>();
    }


    protected override void OnDestroy()
    {
        base.OnDestroy();
    }


}
