/// <summary>An entity's attributes (components.attr): the base ones the server sends.</summary>
public class EntityAttr
{
    public BaseAttrInfo mBaseAttrib = new BaseAttrInfo();
}
