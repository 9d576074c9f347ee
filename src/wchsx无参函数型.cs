namespace mokuai
{
    /// <summary>
    /// 无参函数型：不带参数、无返回值的函数
    /// </summary>
    public delegate void wchsx无参函数型();
}
