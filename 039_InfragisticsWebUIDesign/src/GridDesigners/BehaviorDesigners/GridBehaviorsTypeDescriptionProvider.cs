/*
 * Supplies a type description provider that falls back to the GridBehavior provider. For objects
 * implementing IGridBehaviorContainer, it wraps that description in a descriptor that hides the
 * Behaviors property while the container holds no behaviors. Property grids asking this provider
 * therefore see Behaviors only once at least one behavior exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design.GridDesigners.BehaviorDesigners
{
    public class GridBehaviorsTypeDescriptionProvider : System.ComponentModel.TypeDescriptionProvider
    {
        private BehaviorContainerCustomTypeDescriptor _descriptor = null;

        /// <summary>
        /// The behaviors' own descriptions come from the provider of the behavior type.
        /// </summary>
        public GridBehaviorsTypeDescriptionProvider()
            : base(TypeDescriptor.GetProvider(typeof(GridBehavior)))
        {
        }

        public override System.ComponentModel.ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            // Type-level requests, and objects that are not behavior containers, get the
            // unmodified description.
            if (instance == null)
                return base.GetTypeDescriptor(objectType, instance);
            IGridBehaviorContainer behaviors = instance as IGridBehaviorContainer;
            if (behaviors == null)
                return base.GetTypeDescriptor(objectType, instance);
            // A descriptor is built for each call so that it reflects the container instance
            // that was passed in.
            BehaviorContainerCustomTypeDescriptor descriptor = new BehaviorContainerCustomTypeDescriptor(base.GetTypeDescriptor(objectType, instance), behaviors);
            _descriptor = descriptor;
            return descriptor;
        }
    }

    public class BehaviorContainerCustomTypeDescriptor : CustomTypeDescriptor
    {
        private IGridBehaviorContainer _behaviors;

        internal BehaviorContainerCustomTypeDescriptor(System.ComponentModel.ICustomTypeDescriptor parent, IGridBehaviorContainer behaviors)
            : base(parent)
        {
            _behaviors = behaviors;
        }

        public override System.ComponentModel.PropertyDescriptorCollection GetProperties()
        {
            // Routes the parameterless overload through the filtering one, so both overloads hide
            // Behaviors the same way.
            return this.GetProperties(null);
        }

        public override System.ComponentModel.PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            PropertyDescriptorCollection props = base.GetProperties(attributes);
            List<PropertyDescriptor> list = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor prop in props)
            {
                // Every property is kept except Behaviors, which stays only when the container has
                // at least one entry. With zero behaviors it is dropped; with two it remains.
                if (prop.Name != "Behaviors" || _behaviors.Behaviors.Count > 0)
                    list.Add(prop);
            }
            return new PropertyDescriptorCollection(list.ToArray());
        }
    }
}
