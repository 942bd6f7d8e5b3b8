/*
 * Generates at run time a class named GridItem with one public property per dictionary entry and
 * INotifyPropertyChanged support, plus an ObservableCollection type for it. Each builder instance
 * owns its own run-only dynamic assembly and module, and GetDataGridItemClass builds GridItem only
 * when the module has none. Building runs in this order: CreateDataGridItemClass defines the type,
 * the delegate field and the event; CreateProperty runs once per entry; CreateType comes last.
 * Every setter reads propertyChangedField, so the type must be defined before any property.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Reflection;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace TalviTec.PPSP.Controls.Helper.Reflection.Emit
{
    public class DynamicClassBuilder
    {
        ModuleBuilder moduleBuilder = null;
        /// <summary>
        /// Written by CreateDataGridItemClass and read by CreateProperty, so it always refers to
        /// the GridItem type under construction.
        /// </summary>
        FieldBuilder propertyChangedField = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal DynamicClassBuilder()
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;

            AssemblyName dynamicAssemblyName = new AssemblyName();
            dynamicAssemblyName.Name = "DynamicClassBuilderAssembly";

            // Run access means the assembly can be executed but not saved; each builder instance
            // creates another assembly with the same simple name.
            AssemblyBuilder assemblyBuilder = currentDomain.DefineDynamicAssembly(dynamicAssemblyName, AssemblyBuilderAccess.Run);
            this.moduleBuilder = assemblyBuilder.DefineDynamicModule("SubModule");
        }

        /// <summary>
        /// データグリッドのアイテムコレクションクラスを構築する
        /// </summary>
        /// <param name="DataGridItemType">GridItemクラス</param>
        /// <returns>データグリッドのアイテムコレクションクラス</returns>
        public Type BuildDataGridItemCollectionClass(Type DataGridItemType)
        {
            Type collection = typeof(System.Collections.ObjectModel.ObservableCollection<>);
            
            // Example: passing the emitted GridItem type yields ObservableCollection<GridItem>;
            // nothing is emitted here.
            return collection.MakeGenericType(DataGridItemType);
        }

        /// <summary>
        /// GridItemクラスを取得する
        /// </summary>
        /// <param name="propertyCollection">プロパティコレクション</param>
        /// <returns>GridItemクラス</returns>
        public Type GetDataGridItemClass(Dictionary<string, Type> propertyCollection)
        {
            
            // The dictionary is used only when no GridItem exists yet; later calls get the first
            // type back, whatever entries they pass.
            Type gridItemType = this.moduleBuilder.GetType("GridItem");
            if (gridItemType == null)
            {
                gridItemType = this.BuildDataGridItemClass(propertyCollection);
            }
            return gridItemType;
        }

        /// <summary>
        /// GridItemクラスの構築
        /// </summary>
        /// <param name="propertyCollection">プロパティコレクション</param>
        /// <returns>GridItemクラス</returns>
        private Type BuildDataGridItemClass(Dictionary<string, Type> propertyCollection)
        {
            TypeBuilder typeBuilder = this.CreateDataGridItemClass();
            // Properties are defined in the dictionary's enumeration order; TryGetValue succeeds
            // every time because the key comes from Keys.
            foreach (string key in propertyCollection.Keys)
            {
                Type propertyType;
                propertyCollection.TryGetValue(key, out propertyType);
                this.CreateProperty(typeBuilder, key, propertyType);
            }

            return typeBuilder.CreateType();
        }

        /// <summary>
        /// 動的クラスの生成
        /// </summary>
        /// <returns>構築中のクラスを表すフィールド</returns>
        private TypeBuilder CreateDataGridItemClass()
        {
            //ClassにINotifyPropertyChangedインタフェースの追加
            TypeBuilder dynamicClass =  this.moduleBuilder.DefineType(
                "GridItem", TypeAttributes.Public, typeof(Object),
                new Type[] { typeof(INotifyPropertyChanged) });
            
            //フィールドにEventハンドラを追加
            FieldBuilder field = dynamicClass.DefineField(
                "PropertyChanged", typeof(PropertyChangedEventHandler),
                FieldAttributes.Private);
            // Kept so that each property setter emitted later can load this same delegate field.
            this.propertyChangedField = field;

            //イベント構築
            EventBuilder eventBulider = dynamicClass.DefineEvent(
                "PropertyChanged", EventAttributes.None, typeof(PropertyChangedEventHandler));

            //Add、Removeメソッド追加
            eventBulider.SetAddOnMethod(CreateAddRemoveMethod(dynamicClass, field, true));
            eventBulider.SetRemoveOnMethod(CreateAddRemoveMethod(dynamicClass, field, false));
            
            return dynamicClass;
        }

        /// <summary>
        /// プロパティの追加
        /// </summary>
        /// <param name="typeBuilder">構築中のクラスを表すフィールド</param>
        /// <param name="propertyName">プロパティ名</param>
        /// <param name="propertyType">プロパティ型</param>
        private void CreateProperty(TypeBuilder typeBuilder, string propertyName, Type propertyType)
        {
            //プロパティのアクセス修飾子
            MethodAttributes propertyAttributes =
                MethodAttributes.FamANDAssem | MethodAttributes.Family |
                MethodAttributes.HideBySig | MethodAttributes.SpecialName;

            //プロパティの作成
            PropertyBuilder property = typeBuilder.DefineProperty(
                propertyName, PropertyAttributes.HasDefault, propertyType, null);

            //プロパティ値保持フィールド
            FieldBuilder field = typeBuilder.DefineField(
                propertyName.ToLower(), propertyType, FieldAttributes.Private);

            //Get
            MethodBuilder getMethodBuilder = typeBuilder.DefineMethod(
                "Get" + propertyName, propertyAttributes, propertyType, Type.EmptyTypes);

            // The attribute mix above, FamANDAssem (2) | Family (4), equals 6, which is
            // MethodAttributes.Public, so both accessors are public. The getter just loads the
            // backing field and returns it.
            ILGenerator getIl = getMethodBuilder.GetILGenerator();
            getIl.Emit(OpCodes.Ldarg_0);

            // The backing field carries the lowercased property name; for example, Price is stored
            // in price.
            getIl.Emit(OpCodes.Ldfld, field);
            getIl.Emit(OpCodes.Ret);

            //Set
            MethodBuilder setMethodBuilder = typeBuilder.DefineMethod(
                "Set" + propertyName, propertyAttributes, null, new Type[] { propertyType });
            
            // The setter stores the argument and then raises PropertyChanged when a handler is attached.
            ILGenerator setIl = setMethodBuilder.GetILGenerator();
            // Copying the field into a local lets the null test and the invoke use the same
            // delegate, even if a handler is removed in between.
            LocalBuilder handler = setIl.DeclareLocal(typeof(PropertyChangedEventHandler));
            System.Reflection.Emit.Label endLabel = setIl.DefineLabel();
            setIl.Emit(OpCodes.Ldarg_0);
            setIl.Emit(OpCodes.Ldarg_1);
            // The value is stored before notification, and the event fires on every set, even when
            // the new value equals the old one.
            setIl.Emit(OpCodes.Stfld, field);
            setIl.Emit(OpCodes.Ldarg_0);
            setIl.Emit(OpCodes.Ldfld, this.propertyChangedField);
            setIl.Emit(OpCodes.Stloc, handler);
            setIl.Emit(OpCodes.Ldloc, handler);
            setIl.Emit(OpCodes.Brfalse, endLabel);
            setIl.Emit(OpCodes.Ldloc, handler);
            setIl.Emit(OpCodes.Ldarg_0);
            setIl.Emit(OpCodes.Ldstr, propertyName);
            // Builds new PropertyChangedEventArgs(propertyName) and calls handler.Invoke(this,
            // args); for example, setting Price raises PropertyChanged with "Price". A null field
            // makes the branch above skip straight to the return.
            setIl.Emit(OpCodes.Newobj, typeof(PropertyChangedEventArgs).GetConstructor(new Type[] { typeof(string) }));
            setIl.Emit(OpCodes.Callvirt, typeof(PropertyChangedEventHandler).GetMethod("Invoke"));
            setIl.MarkLabel(endLabel);
            setIl.Emit(OpCodes.Ret);

            //メソッドを登録
            property.SetGetMethod(getMethodBuilder);
            // The accessor names use Get/Set rather than get_/set_; they become the property's
            // accessors only through these two calls.
            property.SetSetMethod(setMethodBuilder);
        }

        /// <summary>
        /// イベントにAdd、Removeメソッドを追加する
        /// </summary>
        private MethodBuilder CreateAddRemoveMethod(TypeBuilder typeBuilder, FieldBuilder eventField, bool isAdd)
        {
            // The defaults describe the remove accessor, and isAdd switches both names, giving
            // add_PropertyChanged, which calls Delegate.Combine.
            string addRemovePrefix = "remove_";
            string delegateMethodName = "Remove";

            if (isAdd)
            {
                addRemovePrefix = "add_";
                delegateMethodName = "Combine";
            }

            //Add、Remove メソッドのアクセス修飾子指定
            MethodBuilder methodBuilder = typeBuilder.DefineMethod(
                addRemovePrefix + "PropertyChanged", MethodAttributes.FamANDAssem | MethodAttributes.Family
                    | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask |
                     MethodAttributes.SpecialName, null, new Type[] { typeof(PropertyChangedEventHandler) });

            //メソッドの実装は同期ロック属性を付与する
            MethodImplAttributes attributes = MethodImplAttributes.Synchronized;

            methodBuilder.SetImplementationFlags(attributes);
            // Besides Public (FamANDAssem | Family), the flags mark the accessor final and
            // virtual, and VtableLayoutMask, whose value 0x0100 equals NewSlot, gives it a new
            // vtable slot. Synchronized makes the runtime lock the instance around each call, so
            // concurrent add and remove calls on one object run one at a time.
            ILGenerator propertyIl = methodBuilder.GetILGenerator();

            propertyIl.Emit(OpCodes.Ldarg_0);
            propertyIl.Emit(OpCodes.Ldarg_0);
            propertyIl.Emit(OpCodes.Ldfld, eventField);
            propertyIl.Emit(OpCodes.Ldarg_1);
            
            // Computes Delegate.Combine or Delegate.Remove of the current field and the argument;
            // the cast restores the PropertyChangedEventHandler type before the result is stored
            // back into the field.
            propertyIl.EmitCall(OpCodes.Call, typeof(Delegate).GetMethod(delegateMethodName, new Type[] { typeof(Delegate), typeof(Delegate) }), null);
            propertyIl.Emit(OpCodes.Castclass, typeof(PropertyChangedEventHandler));
            propertyIl.Emit(OpCodes.Stfld, eventField);
            propertyIl.Emit(OpCodes.Ret);

            MethodInfo realImplMethod = typeof(INotifyPropertyChanged).GetMethod(addRemovePrefix + "PropertyChanged");
            // Explicitly maps this method to the add_PropertyChanged or remove_PropertyChanged of
            // INotifyPropertyChanged, fetched by the same prefixed name.
            typeBuilder.DefineMethodOverride(methodBuilder, realImplMethod);

            return methodBuilder;
        }

    }
}
