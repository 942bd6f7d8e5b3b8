/*
 * Attaches one Type to an interface through a single-use attribute, and MockType gives it back;
 * only the constructor sets it.
 */
namespace TalviTec.PPSP.Services.Attrs
{
    /// <summary>Unit test用のダミーcacheモジュールインスタンスを作成クラスを指定します.</summary>
    [System.AttributeUsage(System.AttributeTargets.Interface, AllowMultiple = false)]
    public class ServiceMockAttribute : System.Attribute
    {
        /// <summary>Initializes a new instance of the <see cref="ServiceMockAttribute" /> class.</summary>
        /// <param name="t">ダミーcacheモジュールインスタンスを作成クラスを指定します.</param>
        public ServiceMockAttribute(System.Type t)
        {
            // The type is stored as given, with no check, so a null or a type unrelated to the
            // interface is kept as is.
            this.MockType = t;
        }

        /// <summary>Gets ダミーcacheモジュールインスタンスを作成クラスを指定します.</summary>
        public System.Type MockType { get; private set; }
    }
}
