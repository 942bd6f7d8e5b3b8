/*
 * Marks an interface with one Type, read back through ImplType; AllowMultiple = false means an
 * interface carries at most one, and the value stays fixed after construction.
 */
namespace TalviTec.PPSP.Services.Attrs
{
    /// <summary>cacheモジュールのインスタンスを作成クラスを指定します.</summary>
    [System.AttributeUsage(System.AttributeTargets.Interface, AllowMultiple = false)]
    public class ServiceImplAttribute : System.Attribute
    {
        /// <summary>Initializes a new instance of the <see cref="ServiceImplAttribute" /> class.</summary>
        /// <param name="t">cacheモジュールのインスタンスを作成クラスを指定します.</param>
        public ServiceImplAttribute(System.Type t)
        {
            // No validation happens here: a null argument simply leaves ImplType null.
            this.ImplType = t;
        }

        /// <summary>Gets cacheモジュールのインスタンスを作成クラスを指定します.</summary>
        public System.Type ImplType { get; private set; }
    }
}
