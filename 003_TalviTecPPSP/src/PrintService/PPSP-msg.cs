namespace TalviTec.PPSP.PrintService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PropDict
    {
        
        private PropKeyValue[] itemField;
        
        private int dField;
        
        [System.Xml.Serialization.XmlElementAttribute("item", IsNullable=true, Order=0)]
        public PropKeyValue[] item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int d
        {
            get
            {
                return this.dField;
            }
            set
            {
                this.dField = value;
            }
        }
        public int Length
        {
            get
            {
                return (item != null) ? item.Length : 0;
            }
        }
        public int IndexOf(string key)
        {
            if (item == null) return -1;

            for (int i = 0; i < item.Length; i++)
            {
                if (item[i].key == key)
                    return i;
            }
            return -1;
        }

        // Tests if key exists in the dictionary.
        public bool Contains(string key)
        {
            return !(IndexOf(key) == -1);
        }

        // Add typed object
        public void Add<T>(string key, T val)
        {
            int index = IndexOf(key);
            if (index >= 0)
                throw new System.ArgumentException(key + " already exists");
            _AddPair(key, val);             
        }

        // Add object
        public void Add(string key, object val)
        {
            int index = IndexOf(key);
            if (index >= 0)
                throw new System.ArgumentException(key + " already exists");
            _AddPair(key, val);
        }
        private void _AddPair(string key, object val)
        {
            PropKeyValue pair = new PropKeyValue();
            pair.key = key;
            pair.val = val;

            if (this.itemField == null)
                this.itemField = new PropKeyValue[1]; // first item
            else
            {
                // expand dictionary for one new item
                System.Array.Resize(ref this.itemField, this.itemField.Length + 1);
            }
            this.itemField[itemField.Length - 1] = pair; // new pair is added to the end of the dictionary          
        }

        // Get typed object from dictionary.
        public T Get<T>(string key)
        {
            if (item != null)
            {
                foreach (PropKeyValue pair in item)
                {
                    if (pair.key == key)
                        return (T)pair.val;
                }
            }
            throw new System.ArgumentException(key + " not found");
        }

        // Remove existing value and replace it with new one.
        public void Set<T>(string key, T val)
        {
            if (item != null)
            {
                foreach (PropKeyValue pair in item)
                {
                    if (pair.key == key)
                    {
                        pair.val = val;
                        return;
                    }
                }
            }
            _AddPair(key, val);
        }
   
        // Remove pair from dictionary
        public bool Remove(string key)
        {
            int index = IndexOf(key);
            if (index < 0)
                return false;
            System.Collections.Generic.List<PropKeyValue> source = new System.Collections.Generic.List<PropKeyValue>(item);
            source.RemoveAt(index);
            item = source.ToArray();
            return true;
        }

        // Add contents of dictionary. If pair exists it will be overwritten.
        public void Merge(PropDict source)
        {
            if (source.item == null) return;
            foreach (PropKeyValue pair in source.item)
            {
                Set(pair.key, pair.val);
            }
        }

        // Create copy
        public System.Collections.Generic.Dictionary<string, object> ToDictionary()
        {
            System.Collections.Generic.Dictionary<string, object> dst = new System.Collections.Generic.Dictionary<string, object>();
            if (item != null)
            {
                foreach (PropKeyValue pair in item)
                {
                    dst[pair.key] = pair.val;
                }
            }
            return dst;
        }

        public override string ToString()
        {
            System.Text.StringBuilder res = new System.Text.StringBuilder();
            res.Append("PropDict { ");
            if (item != null)
            {
                foreach (PropKeyValue pair in this.item)
                {
                    res.Append(pair.key.ToString());
                    res.Append("=");
                    res.Append(pair.val);
                    res.Append(" ");
                }
            }
            res.Append("}");
            return res.ToString();
        }
        public System.Xml.Linq.XElement Serialize()
        {
            System.Xml.Linq.XElement rootElem = new System.Xml.Linq.XElement("PropDict",
                new System.Xml.Linq.XAttribute("count", this.Length) );
            foreach (PropKeyValue pair in item ?? new PropKeyValue[0])
            {
                System.Xml.Linq.XElement pairElem = new System.Xml.Linq.XElement("pair");
                rootElem.Add(pairElem);

                System.Xml.Linq.XElement keyElem = new System.Xml.Linq.XElement("key");
                keyElem.Add(pair.key.ToString());
                pairElem.Add(keyElem);

                System.Xml.Linq.XElement valElem = new System.Xml.Linq.XElement("val");
                object val = pair.val;
                // turn enums into ints
                if (val is System.Enum)
                {
                    System.Type underlyingType = System.Enum.GetUnderlyingType(val.GetType());
                    val = System.Convert.ChangeType(val, underlyingType);
                }
                if (val == null)
                {
                    pairElem.Add(valElem);
                    continue;
                }
                string type = val.GetType().FullName;
                valElem.Add(new System.Xml.Linq.XAttribute("type", type));
                pairElem.Add(valElem);
                if (val is PropDict)
                {
                    PropDict dict = val as PropDict;
                    System.Xml.Linq.XElement nested = dict.Serialize();
                    valElem.Add(nested);
                }
                else if (val is PropArray)
                {
                    PropArray arr = val as PropArray;
                    System.Xml.Linq.XElement nested = arr.Serialize();
                    valElem.Add(nested);
                }
                else
                {
                    valElem.Add(val.ToString());
                }
            
            }
            return rootElem;
        }
        public static PropDict Deserialize(System.Xml.Linq.XElement rootElem)
        {
            if (rootElem.Name != "PropDict")
            {
                throw new System.InvalidOperationException("not a PropDict");
            }
            PropDict res = new PropDict();
            int itemCount = int.Parse(rootElem.Attribute("count").Value);
            if (itemCount < 0 || itemCount > System.Linq.Enumerable.Count(rootElem.Elements("pair")))
            {
                throw new System.InvalidOperationException("invalid PropDict count");
            }
            res.itemField = new PropKeyValue[itemCount];
            int index = 0;
            foreach (System.Xml.Linq.XElement pairElem in rootElem.Elements("pair"))
            {
                System.Xml.Linq.XElement keyElem = pairElem.Element("key");
                string key = keyElem.Value;
                System.Xml.Linq.XElement valElem = pairElem.Element("val");
                string type = (string)valElem.Attribute("type");
                object val = null;
                if (type == null)
                {
                    val = null;
                }
                else if (type == typeof(PropDict).FullName)
                {
                    val = PropDict.Deserialize(System.Linq.Enumerable.First(valElem.Elements()));
                }
                else if (type == typeof(PropArray).FullName)
                {
                    val = PropArray.Deserialize(System.Linq.Enumerable.First(valElem.Elements()));
                }
                else if (type == typeof(string).FullName)
                {
                    val = valElem.Value; // it is already a string, no conversion needed
                }
                else
                {
                    System.Type dotNetType = System.Type.GetType(type);
                    System.Reflection.MethodInfo parser = (dotNetType != null)
                        ? dotNetType.GetMethod("Parse", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(string) }, null)
                        : null;
                    if (parser == null || parser.ReturnType != dotNetType)
                    {
                        throw new System.InvalidOperationException("unsupported type " + type);
                    }
                    val = parser.Invoke(null, new object[] { valElem.Value });
                }
                PropKeyValue pair = new PropKeyValue();
                pair.key = key;
                pair.val = val;
                res.itemField[index++] = pair;
            }
            return res;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PropKeyValue
    {
        
        private object valField;
        
        private string keyField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public object val
        {
            get
            {
                return this.valField;
            }
            set
            {
                this.valField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServerEvent
    {
        private PropDict argsField;
        
        private int idField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PropDict args
        {
            get
            {
                return this.argsField;
            }
            set
            {
                this.argsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PropArray
    {
        private object[] itemField;
        
        private int dField;
        
        [System.Xml.Serialization.XmlElementAttribute("item", IsNullable=true, Order=0)]
        public object[] item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int d
        {
            get
            {
                return this.dField;
            }
            set
            {
                this.dField = value;
            }
        }

        public int Length
        {
            get
            {
                return (item != null) ? item.Length : 0;
            }
        }

        public int IndexOf(object obj)
        {
            if (item == null) return -1;
            for (int i = 0; i < item.Length; i++)
            {
                if (object.Equals(item[i], obj))
                    return i;
            }
            return -1;
        }
        public void Add<T>(T val)
        {
            if (this.itemField == null)
                this.itemField = new object[1]; // first item
            else
            {
                // expand array for one new item
                System.Array.Resize(ref this.itemField, this.itemField.Length + 1);
            }
            // new item is added to the end of the array
            this.itemField[itemField.Length - 1] = val;
        }
        public T Get<T>(int index)
        {
            if (item != null)
            {
                if (item[index] is T)
                {
                    return (T)item[index];
                }
                else
                {
                    throw new System.ArgumentException("type mismatch");
                }
            }
            throw new System.ArgumentException("empty array");
        }
        public void Set<T>(int index, T val)
        {
            if (item != null)
            {
                this.item[index] = val;
            }
            else
            {
                throw new System.ArgumentException("empty array");
            }
        }
        public void Remove(int index)
        {
            if (item.Length == 0)
                throw new System.ArgumentException("empty array");
            object[] val = new object[item.Length - 1];
            if (index > 0)
            {
                System.Array.Copy(item, 0, val, 0, index);
            }
            if (index < item.Length - 1)
            {
                System.Array.Copy(item, index + 1, val, index, item.Length - index - 1);
            }
            item = val;
        }
        public override string ToString()
        {
            System.Text.StringBuilder res = new System.Text.StringBuilder();
            res.Append("PropArray {");
            for (int i = 0; i < this.Length; i++)
            {
                res.Append("[");
                res.Append(i);
                res.Append("]=");
                res.Append(item[i]);
                res.Append(" ");
            }
            res.Append("}");
            return res.ToString();
        }
        public System.Xml.Linq.XElement Serialize()
        {
            System.Xml.Linq.XElement rootElem = new System.Xml.Linq.XElement("PropArray",
                new System.Xml.Linq.XAttribute("count", this.Length));

            foreach (object val in item ?? new object[0])
            {
                System.Xml.Linq.XElement itemElem = new System.Xml.Linq.XElement("item");
                rootElem.Add(itemElem);

                object item = val;
                // turn enums into ints
                if (item is System.Enum)
                {
                    System.Type underlyingType = System.Enum.GetUnderlyingType(item.GetType());
                    item = System.Convert.ChangeType(item, underlyingType);
                }
                if (item == null)
                {
                    continue;
                }
                string type = item.GetType().FullName;
                itemElem.Add(new System.Xml.Linq.XAttribute("type", type));
                if (item is PropDict)
                {
                    PropDict dict = item as PropDict;
                    System.Xml.Linq.XElement nested = dict.Serialize();
                    itemElem.Add(nested);
                }
                else if (item is PropArray)
                {
                    PropArray arr = item as PropArray;
                    System.Xml.Linq.XElement nested = arr.Serialize();
                    itemElem.Add(nested);
                }
                else
                {
                    itemElem.Add(item.ToString());
                }
            }
            
            return rootElem;
        }
        public static PropArray Deserialize(System.Xml.Linq.XElement rootElem)
        {
            if (rootElem.Name != "PropArray")
            {
                throw new System.InvalidOperationException("not a PropArray");
            }
            PropArray res = new PropArray();
            int itemCount = int.Parse(rootElem.Attribute("count").Value);
            if (itemCount < 0 || itemCount > System.Linq.Enumerable.Count(rootElem.Elements("item")))
            {
                throw new System.InvalidOperationException("invalid PropArray count");
            }
            res.itemField = new object[itemCount];
            int index = 0;
            foreach (System.Xml.Linq.XElement itemElem in rootElem.Elements("item"))
            {
                
                string type = (string)itemElem.Attribute("type");
                object val = null;
                if (type == null)
                {
                    val = null;
                }
                else if (type == typeof(PropDict).FullName)
                {
                    val = PropDict.Deserialize(System.Linq.Enumerable.First(itemElem.Elements()));
                }
                else if (type == typeof(PropArray).FullName)
                {
                    val = PropArray.Deserialize(System.Linq.Enumerable.First(itemElem.Elements()));
                }
                else if (type == typeof(string).FullName)
                {
                    val = itemElem.Value; // it is already a string, no conversion needed
                }
                else
                {
                    System.Type dotNetType = System.Type.GetType(type);
                    System.Reflection.MethodInfo parser = (dotNetType != null)
                        ? dotNetType.GetMethod("Parse", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(string) }, null)
                        : null;
                    if (parser == null || parser.ReturnType != dotNetType)
                    {
                        throw new System.InvalidOperationException("unsupported type " + type);
                    }
                    val = parser.Invoke(null, new object[] { itemElem.Value });
                }
                res.itemField[index++] = val;
            }
            return res;
        }
        public void Resize(int newSize)
        {
            itemField = new object[newSize];
        }
    }
}

namespace TalviTec.PPSP.PrintService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logon", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class logonRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;

        public logonRequest()
        {
        }

        public logonRequest(string username, string password)
        {
            this.username = username;
            this.password = password;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logonResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class logonResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint logonLevel;

        public logonResponse()
        {
        }

        public logonResponse(ServiceResult status, uint logonLevel)
        {
            this.status = status;
            this.logonLevel = logonLevel;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="autoLogon", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class autoLogonRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;

        public autoLogonRequest()
        {
        }

        public autoLogonRequest(string username)
        {
            this.username = username;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="autoLogonResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class autoLogonResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint logonLevel;

        public autoLogonResponse()
        {
        }

        public autoLogonResponse(ServiceResult status, uint logonLevel)
        {
            this.status = status;
            this.logonLevel = logonLevel;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addUser", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addUserRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public uint auth;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public PropArray groupList;
        
        public addUserRequest()
        {
        }

        public addUserRequest(string username, string password, uint auth, string comment)
        {
            this.username = username;
            this.password = password;
            this.auth = auth;
            this.comment = comment;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addUserResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addUserResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;

        public addUserResponse()
        {
        }

        public addUserResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editUser", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class editUserRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public uint auth;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public PropArray groupList;
        
        public editUserRequest()
        {
        }

        public editUserRequest(string username, string password, uint auth, string comment)
        {
            this.username = username;
            this.password = password;
            this.auth = auth;
            this.comment = comment;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editUserResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class editUserResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;

        public editUserResponse()
        {
        }

        public editUserResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUser", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUserRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;

        public removeUserRequest()
        {
        }

        public removeUserRequest(string username)
        {
            this.username = username;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUserResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUserResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;

        public removeUserResponse()
        {
        }

        public removeUserResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeUserPassword", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class changeUserPasswordRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string oldPassword;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string newPassword;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;

        public changeUserPasswordRequest()
        {
        }

        public changeUserPasswordRequest(string username, string oldPassword, string newPassword, string comment)
        {
            this.username = username;
            this.oldPassword = oldPassword;
            this.newPassword = newPassword;
            this.comment = comment;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeUserPasswordResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class changeUserPasswordResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;

        public changeUserPasswordResponse()
        {
        }

        public changeUserPasswordResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setUnitSearchHost", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setUnitSearchHostRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string address;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public uint autoSearch;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;

        public setUnitSearchHostRequest()
        {
        }

        public setUnitSearchHostRequest(string address, uint type, uint autoSearch, string comment)
        {
            this.address = address;
            this.type = type;
            this.autoSearch = autoSearch;
            this.comment = comment;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setUnitSearchHostResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setUnitSearchHostResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;

        public setUnitSearchHostResponse()
        {
        }

        public setUnitSearchHostResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUnitSearchHost", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUnitSearchHostRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string address;

        public removeUnitSearchHostRequest()
        {
        }

        public removeUnitSearchHostRequest(string address)
        {
            this.address = address;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUnitSearchHostResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUnitSearchHostResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;

        public removeUnitSearchHostResponse()
        {
        }

        public removeUnitSearchHostResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addPatlite", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addPatliteRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string addr;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint port;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool enabled;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public uint iotId;

        public addPatliteRequest()
        {
        }

        public addPatliteRequest(string addr, uint port, bool enabled, uint iotId)
        {
            this.addr = addr;
            this.port = port;
            this.enabled = enabled;
            this.iotId = iotId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addPatliteResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addPatliteResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;

        public addPatliteResponse()
        {
        }

        public addPatliteResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editPatlite", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class editPatliteRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string addr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint port;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool enabled;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public uint iotId;

        public editPatliteRequest()
        {
        }

        public editPatliteRequest(string addr, uint port, bool enabled, uint iotId)
        {
            this.addr = addr;
            this.port = port;
            this.enabled = enabled;
            this.iotId = iotId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editPatliteResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class editPatliteResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;

        public editPatliteResponse()
        {
        }

        public editPatliteResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removePatlite", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removePatliteRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string addr;

        public removePatliteRequest()
        {
        }

        public removePatliteRequest(string addr)
        {
            this.addr = addr;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removePatliteResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removePatliteResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;

        public removePatliteResponse()
        {
        }

        public removePatliteResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
}
