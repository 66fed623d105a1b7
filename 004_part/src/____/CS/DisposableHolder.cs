/*
 * Generic holders that store only a name; T must be a disposable reference type with a public
 * parameterless constructor.
 */
using System;

namespace 泛型约束
{
    public class DisposableHolder<T> where T:class,IDisposable,new()
    {
        string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }


    /// <summary>
    /// U must be T itself or a class derived from it.
    /// </summary>
    public class DisposableHolder<T,U>
    where T : class, IDisposable, new() where U : class, T
    {
        string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
