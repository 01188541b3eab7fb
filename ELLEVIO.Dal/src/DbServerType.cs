/*
 * Names the two database servers the data layer distinguishes: MySQL and SqlServer.
 */
namespace ELLEVIO.Dal
{
    public enum DbServerType
    {
        MySQL,
        SqlServer
    }
}
