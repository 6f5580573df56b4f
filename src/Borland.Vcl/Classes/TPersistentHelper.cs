// TPersistent and TComponent are System.MarshalByRefObject and System.ComponentModel.Component;
// their Delphi methods come from the class helpers TPersistentHelper and TComponentHelper.
// A class that declares those methods itself implements IPersistentComponent (and
// IComponentEditor) and is its own helper. A component keeps its owner, name, owned
// components and states in its site, a TComponentSite.
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	public interface IPersistentComponent
	{
		void Assign(MarshalByRefObject Source);
		MarshalByRefObject GetOwner();
		void DefineProperties(TFiler Filer);
		IDesignerNotify GetRootDesigner();
	}

	public interface IComponentEditor
	{
		string Name { get; set; }
		void Loaded();
		void Notification(Component AComponent, TOperation Operation);
		void GetChildren(TGetChildProc Proc, Component Root);
		Component GetChildOwner();
		Component GetChildParent();
		void SetChildOrder(Component Child, int Order);
		void Updated();
		void Updating();
	}

	[TUnitName("Borland.Vcl.Classes")]
	[TClassHelper(typeof(MarshalByRefObject))]
	public class TPersistentHelper : TClassHelperBase, IPersistentComponent
	{
		internal object FInstance;

		public TPersistentHelper(object AInstance)
		{
			FInstance = AInstance;
		}

		// A class that knows how to copy another object implements IPersistentComponent
		// itself; a plain object cannot be assigned (EConvertError).
		public virtual void Assign(MarshalByRefObject Source)
		{
			throw new EConvertError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SAssignError"));
		}

		public virtual MarshalByRefObject GetOwner()
		{
			return FInstance is Component ? TComponentHelper.get_Owner((Component)FInstance) : null;
		}

		public virtual void DefineProperties(TFiler Filer)
		{
		}

		// The designer of the component that ultimately owns the object.
		public virtual IDesignerNotify GetRootDesigner()
		{
			MarshalByRefObject owner = GetOwner();
			return owner == null ? null : (Borland.Delphi.Units.System.GetClassHelper(owner, typeof(TPersistentHelper)) as IPersistentComponent).GetRootDesigner();
		}

		static TPersistentHelper()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
		}
	}

	[TUnitName("Borland.Vcl.Classes")]
	[TClassHelper(typeof(Component))]
	public class TComponentHelper : TPersistentHelper, IComponentEditor
	{
		public TComponentHelper(object AInstance) : base(AInstance)
		{
		}

		internal Component Self
		{
			get { return (Component)FInstance; }
		}

		// The component's site, made when it has none.
		public static TComponentSite GetSiteObject(Component Self)
		{
			TComponentSite site = Self.Site as TComponentSite;
			if (site == null)
			{
				site = new TComponentSite(Self, null);
				Self.Site = site;
			}
			return site;
		}

		public static Component get_Owner(Component Self)
		{
			return GetSiteObject(Self).FOwner;
		}

		public static string get_Name(Component Self)
		{
			return GetSiteObject(Self).FName;
		}

		// A new name must be unique among the components of the owner.
		public static void set_Name(Component Self, string Value)
		{
			Component owner = get_Owner(Self);
			Component other = owner == null || Value == "" ? null : FindComponent(owner, Value);
			if (other != null && other != Self)
				throw new EComponentError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SDuplicateName"));
			GetSiteObject(Self).FName = Value;
		}

		public static TComponentState get_ComponentState(Component Self)
		{
			return GetSiteObject(Self).FComponentState;
		}

		public static TComponentState get_FComponentState(Component Self)
		{
			return GetSiteObject(Self).FComponentState;
		}

		public static void set_FComponentState(Component Self, TComponentState Value)
		{
			GetSiteObject(Self).FComponentState = Value;
		}

		public static void SetComponentState(Component Self, TComponentState Value)
		{
			GetSiteObject(Self).FComponentState = Value;
		}

		public static TComponentStyle get_ComponentStyle(Component Self)
		{
			return GetSiteObject(Self).FComponentStyle;
		}

		public static TComponentStyle get_FComponentStyle(Component Self)
		{
			return GetSiteObject(Self).FComponentStyle;
		}

		public static void set_FComponentStyle(Component Self, TComponentStyle Value)
		{
			GetSiteObject(Self).FComponentStyle = Value;
		}

		public static int get_ComponentCount(Component Self)
		{
			return GetSiteObject(Self).FComponents.Count;
		}

		public static Component get_Components(Component Self, int Index)
		{
			return (Component)GetSiteObject(Self).FComponents[Index];
		}

		// Makes Self the owner of AComponent, taking it from its former owner.
		public static void InsertComponent(Component Self, Component AComponent)
		{
			Component former = get_Owner(AComponent);
			if (former != null)
				RemoveComponent(former, AComponent);
			GetSiteObject(Self).FComponents.Add(AComponent);
			GetSiteObject(AComponent).FOwner = Self;
		}

		public static void RemoveComponent(Component Self, Component AComponent)
		{
			GetSiteObject(Self).FComponents.Remove(AComponent);
			GetSiteObject(AComponent).FOwner = null;
		}

		// The owned component of the name (case-insensitive), or null.
		public static Component FindComponent(Component Self, [In] string AName)
		{
			if (AName != "" && Self != null)
			{
				TList components = GetSiteObject(Self).FComponents;
				for (int i = 0; i < components.Count; i++)
					if (string.Equals(get_Name((Component)components[i]), AName, StringComparison.OrdinalIgnoreCase))
						return (Component)components[i];
			}
			return null;
		}

		public static void SetDesigning(Component Self, bool Value, bool SetChildren)
		{
			TComponentSite site = GetSiteObject(Self);
			site.FDesignMode = Value;
			site.FComponentState = Value ? site.FComponentState | TComponentState.csDesigning : site.FComponentState & ~TComponentState.csDesigning;
			if (SetChildren)
				for (int i = 0; i < site.FComponents.Count; i++)
					SetDesigning((Component)site.FComponents[i], Value, true);
		}

		public static void SetAncestor(Component Self, bool Value)
		{
			TComponentSite site = GetSiteObject(Self);
			site.FComponentState = Value ? site.FComponentState | TComponentState.csAncestor : site.FComponentState & ~TComponentState.csAncestor;
			for (int i = 0; i < site.FComponents.Count; i++)
				SetAncestor((Component)site.FComponents[i], Value);
		}

		// Marks the component and those it owns as being destroyed.
		public static void Destroying(Component Self)
		{
			TComponentSite site = GetSiteObject(Self);
			if ((site.FComponentState & TComponentState.csDestroying) == 0)
			{
				site.FComponentState |= TComponentState.csDestroying;
				for (int i = 0; i < site.FComponents.Count; i++)
					Destroying((Component)site.FComponents[i]);
			}
		}

		public string Name
		{
			get { return get_Name(Self); }
			set { set_Name(Self, value); }
		}

		public virtual void Loaded()
		{
			SetComponentState(Self, get_ComponentState(Self) & ~TComponentState.csLoading);
		}

		// Passes the news of AComponent to the components Self owns; forgets it when it is removed.
		public virtual void Notification(Component AComponent, TOperation Operation)
		{
			if (Operation == TOperation.opRemove && AComponent != null && get_Owner(AComponent) == Self)
				RemoveComponent(Self, AComponent);
			TList components = GetSiteObject(Self).FComponents;
			for (int i = 0; i < components.Count; i++)
				(Borland.Delphi.Units.System.GetClassHelper(components[i], typeof(TComponentHelper)) as IComponentEditor).Notification(AComponent, Operation);
		}

		// Hands Proc the components that Self owns, when Self is the root.
		public virtual void GetChildren(TGetChildProc Proc, Component Root)
		{
			if (Root == Self)
			{
				TList components = GetSiteObject(Self).FComponents;
				for (int i = 0; i < components.Count; i++)
					Proc((Component)components[i]);
			}
		}

		public virtual Component GetChildOwner()
		{
			return null;
		}

		public virtual Component GetChildParent()
		{
			return Self;
		}

		public virtual void SetChildOrder(Component Child, int Order)
		{
		}

		public virtual void Updated()
		{
			SetComponentState(Self, get_ComponentState(Self) & ~TComponentState.csUpdating);
		}

		public virtual void Updating()
		{
			SetComponentState(Self, get_ComponentState(Self) | TComponentState.csUpdating);
		}

		static TComponentHelper()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
		}
	}

	// The site of a component: its owner, name, owned components and states.
	public partial class TComponentSite
	{
		internal Component FComponent;
		internal Component FOwner;
		internal string FName = "";
		internal bool FDesignMode;
		internal TList FComponents = new TList();
		internal TComponentState FComponentState;
		internal TComponentStyle FComponentStyle = TComponentStyle.csInheritable;

		public TComponentSite(Component AInstance, Component AOwner)
		{
			FComponent = AInstance;
			FOwner = AOwner;
		}

		public partial class ComponentSiteClass
		{
			public static ComponentSiteClass Instance;
		}
	}
}
