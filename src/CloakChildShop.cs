using Cross;
using UnityEngine;

/// <summary>One exchange slot: it keeps the entry it is given.</summary>
public class CloakChildShop : MonoBehaviour
{
    public Variant data;

    public void SetData(Variant data)
    {
        this.data = data;
    }
}
