// Stands in for Visual Studio's automation objects: a plain class holding the members its callers use, handed out as the automation interface it stands for.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace VisualStudio
{
	/// <summary>
	/// An automation object of the given interface: a call through the interface runs the public
	/// member of the same name and parameters of this object; one the object does not hold
	/// throws NotSupportedException.
	/// </summary>
	public abstract class AutomationObject : RealProxy
	{
		protected AutomationObject( Type automationInterface )
			: base( automationInterface )
		{
		}

		/// <summary>The object as the automation interface it stands for.</summary>
		public T As<T>( )
		{
			return ( T ) GetTransparentProxy( );
		}

		public override IMessage Invoke( IMessage message )
		{
			IMethodCallMessage call = ( IMethodCallMessage ) message;
			Type[ ] parameters = call.MethodBase.GetParameters( ).Select( p => p.ParameterType ).ToArray( );
			MethodInfo method = GetType( ).GetMethod( call.MethodName, BindingFlags.Instance | BindingFlags.Public, null, parameters, null );
			if ( method == null )
				return new ReturnMessage( new NotSupportedException( call.MethodBase.DeclaringType.Name + "." + call.MethodName + " is not in this stand-in." ), call );
			try
			{
				return new ReturnMessage( method.Invoke( this, call.Args ), null, 0, call.LogicalCallContext, call );
			}
			catch ( TargetInvocationException e )
			{
				return new ReturnMessage( e.InnerException, call );
			}
		}
	}
}
