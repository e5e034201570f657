/*
 * Declares the contracts for a searchable type descriptor: ISearchTypeDescriptor wraps a source
 * object, holds a settable Filter string and exposes visible property and event collections, while
 * ISearchDescriptorContext supplies properties and events for a given source.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Frames;

namespace DevExpress.XtraEditors.Designer.Utils {
    public interface ISearchDescriptorContext : System.ComponentModel.ITypeDescriptorContext, IServiceProvider, System.IDisposable {
        System.ComponentModel.PropertyDescriptorCollection GetProperties(object source, System.ComponentModel.PropertyDescriptor desc);
        System.ComponentModel.PropertyDescriptorCollection GetEvents(object source);
    }

    public interface ISearchTypeDescriptor : System.ComponentModel.ICustomTypeDescriptor {
		object SourceObject { get; }
        string Filter { get; set; }
        bool AllowShowEvents { get; }
        ISearchDescriptorContext GetContext();
        void Refresh(System.ComponentModel.PropertyDescriptor desc);
        /// <summary>
        /// Same as the one-argument overload, but also passes the object to refresh against.
        /// </summary>
        void Refresh(System.ComponentModel.PropertyDescriptor desc, object sourceObject);
        System.ComponentModel.PropertyDescriptorCollection VisibleProperties { get; }
        System.ComponentModel.PropertyDescriptorCollection VisibleEvents { get; }
        /// <summary>
        /// Receives the context that provides properties and events, plus a parent descriptor; the
        /// context is IDisposable.
        /// </summary>
        void CreateDescriptors(ISearchDescriptorContext context, System.ComponentModel.PropertyDescriptor desc);
    }
}
