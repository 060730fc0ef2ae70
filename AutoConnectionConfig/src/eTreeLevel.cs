/*
 * Names tree depths from root, as zero, down to single configurations.
 */
namespace AutoConnectionConfig
{
    public enum eTreeLevel
    {
        kRoot = 0,
        kGeneral,
        kProfile,
        kCategory,
        kConfiguration,
    }

}
