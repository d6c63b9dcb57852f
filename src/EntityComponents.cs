/// <summary>The parts of an entity (BaseController.components): its attributes and its AI.</summary>
public class EntityComponents
{
    public EntityAttr attr = new EntityAttr();
    public AImgr aiMgr;

    public EntityComponents(BaseController owner)
    {
        aiMgr = new AImgr(owner);
    }
}
