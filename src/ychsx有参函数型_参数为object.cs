namespace mokuai
{
    /// <summary>
    /// 有参函数型：参数为object、无返回值的函数，可作线程入口
    /// </summary>
    public delegate void ychsx有参函数型_参数为object(object 参数);
}
