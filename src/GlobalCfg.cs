/// <summary>
/// Holds one process-wide build setting: curCfg starts as BUSSINESS_CONFIG, BuildCfg reads it, and
/// SetGlobalCfg overwrites it by casting an int, so a value outside 0 to 7 is stored as an unnamed
/// APP_CFG.
/// </summary>
public static class GlobalCfg
{
    public enum APP_CFG
    {
        TEST_CONFIG = 0, // 测试环境
        DEV_CONFIG = 1,  // 演示环境
        BUSSINESS_CONFIG = 2, //Release运营环境
        BUSSINESS_RPE_CONFIG = 3,//REPBuild模式
        TEMP = 4,//测试机
        MAIN_TEST = 5,// 77测试环境
        MAIN_TEST_79 = 6,// 79测试环境
		MAIN_TEST_197 = 7,// 197测试环境
    }

    static APP_CFG curCfg = APP_CFG.BUSSINESS_CONFIG;

    public static APP_CFG BuildCfg
    {
        get {
            return curCfg;
        }
    }

    public static void SetGlobalCfg(int cfg)
    {
        curCfg = (APP_CFG)cfg;
    }
}
