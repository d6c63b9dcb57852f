/// <summary>The parts of an entity (BaseController.components): its attributes, its AI and its movement.</summary>
public class EntityComponents
{
    public EntityAttr attr = new EntityAttr();
    public AImgr aiMgr;
    public Locomotor locomotor;

    public EntityComponents(BaseController owner)
    {
        aiMgr = new AImgr(owner);
        locomotor = owner.gameObject.AddComponent<Locomotor>();
        locomotor.SetEntityScript(owner);
    }
}
