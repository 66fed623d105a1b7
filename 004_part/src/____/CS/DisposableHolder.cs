using System;

namespace 泛型约束
{
    public class DisposableHolder<T> where T:class,IDisposable,new()
    {
        string label;
        public string Name
        {
            get { return label; }
            set { label = value; }
        }
    }


    public class DisposableHolder<T,U>
    where T : class, IDisposable, new() where U : class, T
    {
        string label2;
        public string Name
        {
            get { return label2; }
            set { label2 = value; }
        }
    }
}
