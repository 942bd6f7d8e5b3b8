namespace TalviTec.PPSP.PrintService {
    using System;
    using System.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeForce", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class removeForceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string filePath;
        
        public removeForceRequest() {
        }
        
        public removeForceRequest(string filePath) {
            this.filePath = filePath;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeForceResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class removeForceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public removeForceResponse() {
        }
        
        public removeForceResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public partial class PropDict {
        
        private PropKeyValue[] itemField;
        
        private int dField;
        
        [System.Xml.Serialization.XmlElementAttribute("item", IsNullable=true, Order=0)]
        public TalviTec.PPSP.PrintService.PropKeyValue[] item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int d {
            get {
                return this.dField;
            }
            set {
                this.dField = value;
            }
        }
        
        public int Length {
            get {
                if ((this.item==null)) {
                    return System.Convert.ToInt32(0);
                }
                else {
                    return System.Convert.ToInt32(this.item.Length);
                }
            }
        }
        
        public int IndexOf(string key) {
            if ((this.item==null)) {
                return -1;
            }
            for (int counter = 0; (counter < this.item.Length); counter = (counter + 1)) {
                if ((this.item[counter].key == key)) {
                    return counter;
                }
            }
            return -1;
        }
        
        public bool Contains(string key) {
            return ((this.IndexOf(key) == -1) 
                        != true);
        }
        
        public void Add<T>(string key, T val) {
            int index = this.IndexOf(key);
            if ((index >= 0)) {
                throw new System.ArgumentException((key + " already exists"));
            }
            this._AddPair(key, val);
        }
        
        public void Add(string key, object val) {
            int index = this.IndexOf(key);
            if ((index >= 0)) {
                throw new System.ArgumentException((key + " already exists"));
            }
            this._AddPair(key, val);
        }
        
        private void _AddPair(string key, object val) {
            PropKeyValue addnew = new PropKeyValue();
            addnew.key = key;
            addnew.val = val;
            if ((this.itemField == null)) {
                this.itemField = new PropKeyValue[1];
            }
            else {
                System.Array.Resize(ref itemField, (itemField.Length + 1));
            }
            this.itemField[(itemField.Length - 1)] = addnew;
        }
        
        public T Get<T>(string key) {
            if ((item != null)) {
                foreach (PropKeyValue kv in this.item) {
                    if ((kv.key == key)) {
                        return ((T)(kv.val));
                    }
                }
            }
            throw new System.ArgumentException((key + " not found"));
        }
        
        public void Set<T>(string key, T val) {
            if ((item != null)) {
                foreach (PropKeyValue kv in this.item) {
                    if ((kv.key == key)) {
                        kv.val = val;
                        return;
                    }
                }
            }
            this._AddPair(key, val);
        }
        
        public bool Remove(string key) {
            int index = this.IndexOf(key);
            if ((index < 0)) {
                return false;
            }
            System.Collections.Generic.List<PropKeyValue> newItem = new System.Collections.Generic.List<PropKeyValue>(this.item);
            newItem.RemoveAt(index);
            this.item = newItem.ToArray();
            return true;
        }
        
        public void Merge(PropDict source) {
            if ((source.item == null)) {
                return;
            }
            foreach (PropKeyValue kv in source.item) {
                this.Set(kv.key, kv.val);
            }
        }

        public System.Collections.Generic.Dictionary<string, object> ToDictionary()
        {
            System.Collections.Generic.Dictionary<string, object> ret = new System.Collections.Generic.Dictionary<string, object>();
            if ((item != null))
            {
                foreach (PropKeyValue kv in this.item)
                {
                    ret[kv.key] = kv.val;
                }
            }
            return ret;
        }
        
        public override string ToString(){
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("PropDict { ");
            if ((item != null)) {
                foreach (PropKeyValue kv in item) {
                    sb.Append(kv.key.ToString());
                    sb.Append("=");
                    sb.Append(kv.val);
                    sb.Append(" ");
                }
            }
            sb.Append("}");
            return sb.ToString();
        }

        
        public System.Xml.Linq.XElement Serialize()
        {
            System.Xml.Linq.XElement root = new System.Xml.Linq.XElement("PropDict",
                new System.Xml.Linq.XAttribute("count", this.Length));
            foreach (PropKeyValue kv in this.item ?? new PropKeyValue[0])
            {
                System.Xml.Linq.XElement pair = new System.Xml.Linq.XElement("pair");
                root.Add(pair);
                System.Xml.Linq.XElement key = new System.Xml.Linq.XElement("key");
                key.Add(kv.key.ToString());
                pair.Add(key);
                System.Xml.Linq.XElement val = new System.Xml.Linq.XElement("val");
                object v = kv.val;
                if (v is Enum)
                {
                    // Enumがそのまま格納されずにintにCastされている場合があるので変換しておく
                    Type e = Enum.GetUnderlyingType(v.GetType());
                    v = Convert.ChangeType(v, e, null);
                }
                if (v == null)
                {
                    pair.Add(val);
                    continue;
                }
                string type = v.GetType().FullName;
                val.Add(new System.Xml.Linq.XAttribute("type", type));
                pair.Add(val);
                
                if (v is PropDict) {
                    PropDict pd = v as PropDict;
                    System.Xml.Linq.XElement nest = pd.Serialize();
                    val.Add(nest);
                }
                else if (v is PropArray)
                {
                    PropArray pa = v as PropArray;
                    System.Xml.Linq.XElement nest = pa.Serialize();
                    val.Add(nest);
                }
                else
                {
                    val.Add(v.ToString());
                }
            }
            return root;
        }
        
        public static PropDict Deserialize(System.Xml.Linq.XElement rootElem)
        {
            if (rootElem.Name != "PropDict")
            {
                throw new System.InvalidOperationException("not a PropDict");
            }
            PropDict obj = new PropDict();
            int cnt = int.Parse(rootElem.Attribute("count").Value);
            obj.itemField = new PropKeyValue[cnt];
            int index = 0;
            foreach (System.Xml.Linq.XElement pair in rootElem.Elements("pair"))
            {
                System.Xml.Linq.XElement key = pair.Element("key");
                string k = key.Value;
                System.Xml.Linq.XElement val = pair.Element("val");
                System.Xml.Linq.XAttribute typeAttr = val.Attribute("type");
                string type = (typeAttr == null) ? null : typeAttr.Value;
                object v = null;
                if (type == null)
                {
                    v = null;
                }
                else if (type == typeof(PropDict).FullName)
                {
                    v = PropDict.Deserialize(val.Elements().First());
                }
                else if (type == typeof(PropArray).FullName)
                {
                    v = PropArray.Deserialize(val.Elements().First());
                }
                else if (type == typeof(string).FullName)
                {
                    v = val.Value;
                }
                else
                {
                    Type t = Type.GetType(type);
                    System.Reflection.MethodInfo method = t.GetMethod("Parse", new Type[] { typeof(string) });
                    v = method.Invoke(t, new object[] { val.Value });
                }
                PropKeyValue kv = new PropKeyValue();
                kv.key = k;
                kv.val = v;
                obj.itemField[index++] = kv;
            }
            return obj;
        }

    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public partial class PropKeyValue {
        
        private object valField;
        
        private string keyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public object val {
            get {
                return this.valField;
            }
            set {
                this.valField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public partial class ServerEvent {
        
        private PropDict argsField;
        
        private int idField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PropDict args {
            get {
                return this.argsField;
            }
            set {
                this.argsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public partial class PropArray {
        
        private object[] itemField;
        
        private int dField;
        
        [System.Xml.Serialization.XmlElementAttribute("item", IsNullable=true, Order=0)]
        public object[] item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int d {
            get {
                return this.dField;
            }
            set {
                this.dField = value;
            }
        }
        
        public int Length {
            get {
                if ((this.item==null)) {
                    return System.Convert.ToInt32(0);
                }
                else {
                    return System.Convert.ToInt32(this.item.Length);
                }
            }
        }
        
        public int IndexOf(object obj) {
            if ((this.item==null)) {
                return -1;
            }
            for (int counter = 0; (counter < this.item.Length); counter = (counter + 1)) {
                if ((object.Equals(this.item[counter], obj))) {
                    return counter;
                }
            }
            return -1;
        }
        
        public void Add<T>(T val) {
            if ((this.itemField == null)) {
                this.itemField = new object[1];
            }
            else {
                System.Array.Resize(ref itemField, (itemField.Length + 1));
            }
            this.itemField[(itemField.Length - 1)] = val;
        }
        
        public T Get<T>(int index) {
            if ((item != null)) {
                if ((item[index] is T)) {
                    return ((T)(item[index]));
                }
                throw new System.ArgumentException("type mismatch");
            }
            throw new System.ArgumentException("empty array");
        }
        
        public void Set<T>(int index, T val) {
            if ((item != null)) {
                item[index] = val;
                return;
            }
            throw new System.ArgumentException("empty array");
        }
        
        public void Remove(int index) {
            if ((item.Length == 0)) {
                throw new System.ArgumentException("empty array");
            }
            object[] newItem = new object[(item.Length - 1)];
            if ((index > 0)) {
                System.Array.Copy(item, 0, newItem, 0, index);
            }
            if ((index < (item.Length - 1))) {
                System.Array.Copy(item, (index + 1), newItem, index, ((item.Length - index) 
                                - 1));
            }
            this.item = newItem;
        }
        
        public override string ToString(){
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("PropArray {");
            for (int counter=0; counter<Length; counter++) {
                sb.Append("[");
                sb.Append(counter);
                sb.Append(']');
                sb.Append('=');
                sb.Append(item[counter]);
                sb.Append(" ");
            }
            sb.Append('}');
            return sb.ToString();
        }

        
        public System.Xml.Linq.XElement Serialize()
        {
            System.Xml.Linq.XElement root = new System.Xml.Linq.XElement("PropArray",
                new System.Xml.Linq.XAttribute("count", this.Length));
            foreach (object elem in this.item ?? new object[0])
            {
                System.Xml.Linq.XElement item = new System.Xml.Linq.XElement("item");
                root.Add(item);
                object val = elem;
                if (val is Enum)
                {
                    // Enumがそのまま格納されずにintにCastされている場合があるので変換しておく
                    Type e = Enum.GetUnderlyingType(val.GetType());
                    val = Convert.ChangeType(val, e, null);
                }
                if (val == null)
                {
                    continue;
                }
                string type = val.GetType().FullName;
                item.Add(new System.Xml.Linq.XAttribute("type", type));
                
                if (val is PropDict) {
                    PropDict pd = val as PropDict;
                    System.Xml.Linq.XElement nest = pd.Serialize();
                    item.Add(nest);
                }
                else if (val is PropArray)
                {
                    PropArray pa = val as PropArray;
                    System.Xml.Linq.XElement nest = pa.Serialize();
                    item.Add(nest);
                }
                else
                {
                    item.Add(val.ToString());
                }
            }
            return root;
        }
        
        public static PropArray Deserialize(System.Xml.Linq.XElement rootElem)
        {
            if (rootElem.Name != "PropArray")
            {
                throw new System.InvalidOperationException("not a PropArray");
            }
            PropArray obj = new PropArray();
            int cnt = int.Parse(rootElem.Attribute("count").Value);
            obj.itemField = new object[cnt];
            int index = 0;
            foreach (System.Xml.Linq.XElement item in rootElem.Elements("item"))
            {
                System.Xml.Linq.XAttribute typeAttr = item.Attribute("type");
                string type = (typeAttr == null) ? null : typeAttr.Value;
                object v = null;
                if (type == null)
                {
                    v = null;
                }
                else if (type == typeof(PropDict).FullName)
                {
                    v = PropDict.Deserialize(item.Elements().First());
                }
                else if (type == typeof(PropArray).FullName)
                {
                    v = PropArray.Deserialize(item.Elements().First());
                }
                else if (type == typeof(string).FullName)
                {
                    v = item.Value;
                }
                else
                {
                    Type t = Type.GetType(type);
                    System.Reflection.MethodInfo method = t.GetMethod("Parse", new Type[] { typeof(string) });
                    v = method.Invoke(t, new object[] { item.Value });
                }
                obj.itemField[index++] = v;
            }
            return obj;
        }

        public void Resize(int newSize)
        {
            this.itemField = new object[newSize];
        }
    }
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="logon", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public partial class logonRequest {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string username;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string password;
		
		public logonRequest() {
		}
		
		public logonRequest(string username, string password) {
			this.username = username;
			this.password = password;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="logonResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public partial class logonResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public TalviTec.PPSP.PrintService.ServiceResult status;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
		public uint logonLevel;
		
		public logonResponse() {
		}
		
		public logonResponse(TalviTec.PPSP.PrintService.ServiceResult status, uint logonLevel) {
			this.status = status;
			this.logonLevel = logonLevel;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="autoLogon", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public partial class autoLogonRequest {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string username;
		
		public autoLogonRequest() {
		}
		
		public autoLogonRequest(string username) {
			this.username = username;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName="autoLogonResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public partial class autoLogonResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public TalviTec.PPSP.PrintService.ServiceResult status;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
		public uint logonLevel;
		
		public autoLogonResponse() {
		}
		
		public autoLogonResponse(TalviTec.PPSP.PrintService.ServiceResult status, uint logonLevel) {
			this.status = status;
			this.logonLevel = logonLevel;
		}
	}
}
