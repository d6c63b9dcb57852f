// Stand-in for NGUI: InvGameItem, an item of NGUI's example inventory (named by the hot-fix delegates).
public class InvGameItem { }
