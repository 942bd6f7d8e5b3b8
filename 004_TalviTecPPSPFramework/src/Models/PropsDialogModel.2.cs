/*
 * Keeps a dialog's settings in two property dictionaries: the original values, seeded from
 * DefaultValueAttribute on the subclass's properties, and the user's changes. Getters read the
 * change first and fall back to the original. Setters write only to the change dictionary and
 * raise PropertyChanged under the key, so a key is expected to match a bound property name. Reset
 * discards all changes, and Modified reports whether any remain.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.PrintService;
namespace TalviTec.PPSP.Framework.Models
{
	public abstract class PropsDialogModel : DialogModel
	{
		protected PropDict _originalDict;
		protected PropDict _modifiedDict;
		public override bool Modified
		{
			get
			{
				return this._modifiedDict.Length > 0;
			}
		}
		public PropsDialogModel()
		{
			this._originalDict = new PropDict();
			this._modifiedDict = new PropDict();
			this.LoadDefaultValues();
		}
		public PropsDialogModel(PropDict props)
		{
			this._originalDict = props;
			this._modifiedDict = new PropDict();
			this.LoadDefaultValues();
		}
		/// <summary>
		/// Runs in both constructors after _originalDict is assigned, so a default from an
		/// attribute replaces any same-named key already present in the props passed in. GetType
		/// returns the runtime subclass, so that subclass's public properties are the ones scanned.
		/// </summary>
		private void LoadDefaultValues()
		{
			PropertyInfo[] properties = base.GetType().GetProperties();
			for (int i = 0; i < properties.Length; i++)
			{
				PropertyInfo propertyInfo = properties[i];
				object[] customAttributes = propertyInfo.GetCustomAttributes(typeof(DefaultValueAttribute), true);
				for (int j = 0; j < customAttributes.Length; j++)
				{
					object obj = customAttributes[j];
					DefaultValueAttribute defaultValueAttribute = obj as DefaultValueAttribute;
					this._originalDict.Set<object>(propertyInfo.Name, defaultValueAttribute.InitialValue);
				}
			}
		}
		protected void SetDefault<T>(string key, T val)
		{
			this._originalDict.Set<T>(key, val);
		}
		protected T Get<T>(string key)
		{
			if (this._modifiedDict.Contains(key))
			{
				return this._modifiedDict.Get<T>(key);
			}
			return this._originalDict.Get<T>(key);
		}
		protected T GetFromModified<T>(string key)
		{
			return this._modifiedDict.Get<T>(key);
		}
		protected void Set<T>(string key, T val)
		{
			if (this._modifiedDict.Contains(key))
			{
				this._modifiedDict.Set<T>(key, val);
			}
			else
			{
				this._modifiedDict.Add<T>(key, val);
			}
			base.OnPropertyChanged(key);
		}
		/// <summary>
		/// Reads only the change dictionary, so null means the user has not set this key, not that
		/// the original lacks it.
		/// </summary>
		protected T? GetNullable<T>(string key) where T : struct
		{
			if (this._modifiedDict.Contains(key))
			{
				return new T?(this._modifiedDict.Get<T>(key));
			}
			return null;
		}
		protected void SetNullable<T>(string key, T? val) where T : struct
		{
			if (val.HasValue)
			{
				this.Set<T>(key, val.Value);
				return;
			}
			if (this.Remove(key))
			{
				base.OnPropertyChanged(key);
			}
		}
		protected bool Contains(string key)
		{
			return this._originalDict.Contains(key);
		}
		public void SetOriginalDict(PropDict props)
		{
			if (props == null)
			{
				throw new NullReferenceException();
			}
			this._originalDict = props;
		}
		public bool Remove(string key)
		{
			return this._modifiedDict.Contains(key) && this._modifiedDict.Remove(key);
		}
		/// <summary>
		/// The fresh dictionary is installed before the notifications, so handlers that re-read a
		/// property through Get already see the original value.
		/// </summary>
		public override void Reset()
		{
			PropDict modifiedDict = this._modifiedDict;
			this._modifiedDict = new PropDict();
			if (modifiedDict.item != null)
			{
				PropKeyValue[] array = modifiedDict.item;
				for (int i = 0; i < array.Length; i++)
				{
					PropKeyValue propKeyValue = array[i];
					base.OnPropertyChanged(propKeyValue.key);
				}
			}
		}
	}
}
