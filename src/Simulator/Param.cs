namespace Simulator
{
    /// <summary>
    /// ParamSetForm.paramSet1 的类型；本版本不使用其成员。
    /// </summary>
    public class Param
    {
    }
}
