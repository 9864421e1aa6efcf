/// <summary>
/// Holds every flag the scripts share: 0 to 127 are reveals read by GameManegement, 1000 to 2000
/// book entries read by mostermanagement, and 2001 lets flamburn's pick open.
/// </summary>
public class FlagManager
{
    // どのスクリプトからも同じFlagManagerを使う
    public static readonly FlagManager Instance = new FlagManager();

    public bool[] flags = new bool[2002];

    //フラグを全部下ろす
    public void ResetFlags()
    {
        System.Array.Clear(flags, 0, flags.Length);
    }
}
