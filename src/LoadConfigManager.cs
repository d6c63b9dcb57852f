/// <summary>The config tables, one holder a table (svr*Config, clientGeneralConfig).</summary>
public class LoadConfigManager
{
}
