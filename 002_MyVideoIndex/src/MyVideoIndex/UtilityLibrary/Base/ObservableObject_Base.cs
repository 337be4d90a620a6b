/*
 * Base class for objects that tell listeners, such as data bindings, when their properties change.
 * Each changed-notification method funnels into RaisePropertyChangedEvent. Some take a name filled
 * in by CallerMemberName, and others take a lambda such as () => Title and extract the member name
 * from it. RaisePropertyChangedEvent checks the name against the object's public properties in
 * DEBUG builds before invoking the handlers. RaisePropertyChanging does the same for the changing
 * event.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Threading;
using System.Reflection;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace MyVideoIndex.UtilityLibrary.Base
{
    [Serializable]
    public abstract class ObservableObject_Base : INotifyPropertyChanged, INotifyPropertyChanging
    {
        #region Implementation of INotifyPropertyChange

        protected ObservableObject_Base() { }

        private string displayName;

        public virtual string DisplayName { get { return displayName; } protected set { displayName = value; } }

        /// <summary>
        /// Warns the developer if this object does not have
        /// a public property with the specified name. This
        /// method does not exist in a Release build.
        /// </summary>
        [Conditional("DEBUG"), DebuggerStepThrough()]
        public void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real,
            // public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string msg = "Invalid property name: " + propertyName;
                // The getter always returns true, so a bad name throws unless a derived class
                // overrides the property to get Debug.Fail instead.
                if (this.ThrowOnInvalidPropertyName) throw new Exception(msg);
                else Debug.Fail(msg);
            }
        }

        /// <summary>
        /// Returns whether an exception is thrown, or if a Debug.Fail() is used
        /// when an invalid property name is passed to the VerifyPropertyName method.
        /// </summary>
        protected virtual bool ThrowOnInvalidPropertyName { get { return true; } private set { throwOnInvalidPropertyName = value; } }

        private bool throwOnInvalidPropertyName;

        /// <summary>
        /// The field: target puts NonSerialized on the event's backing delegate, so subscribers are
        /// left out when the object is serialized.
        /// </summary>
        [field:NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises this object's PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The property that has a new value.</param>
        public virtual void RaisePropertyChangedEvent(string propertyName)
        {
            // VerifyPropertyName is Conditional on DEBUG, so builds without that symbol drop this
            // call and pass any name through unchecked.
            VerifyPropertyName(propertyName);
            // Copying the delegate to a local keeps a subscriber that is removed between the null
            // check and the call from causing a null reference.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        /// <summary>
        /// Called with no argument inside a property setter, this raises the event for that
        /// property; in a Title setter the name is "Title".
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            RaisePropertyChangedEvent(propertyName);
        }

        public void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            RaisePropertyChangedEvent(GetPropertyName(propertyExpression));
        }

        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            RaisePropertyChangedEvent(propertyName);
        }

        public void OnPropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            RaisePropertyChangedEvent(GetPropertyName(propertyExpression));
        }

        public void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            RaisePropertyChangedEvent(propertyName);
        }

        [field:NonSerialized]
        public event PropertyChangingEventHandler PropertyChanging;

        public void RaisePropertyChanging([CallerMemberName] string propertyName = null)
        {
            VerifyPropertyName(propertyName);
            PropertyChangingEventHandler handler = this.PropertyChanging;
            if (handler != null)
            {
                handler(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        private static string GetPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            // The lambda body must be a member access. For () => Title.Length the name is
            // "Length", and a method-call body fails the cast.
            return ((MemberExpression)propertyExpression.Body).Member.Name;
        }

        protected virtual void NotifyPropertyChangedAll(object inOjbect)
        {
            // With no binding flags, GetMembers returns only public members, so each public
            // property, including DisplayName, gets one change event.
            var members = this.GetType().GetMembers();
            foreach (var member in members)
            {
                if (member.MemberType == MemberTypes.Field) continue;
                if (member.MemberType == MemberTypes.Property) RaisePropertyChangedEvent(member.Name);
                else if (member.MemberType == MemberTypes.Event) continue;
                else if (member.MemberType == MemberTypes.Method) continue;
                else if (member.MemberType == MemberTypes.NestedType) continue;
                else if (member.MemberType == MemberTypes.TypeInfo) continue;
            }
        }

        #endregion // INotifyPropertyChanged Members

        #region IDisposable Members

        public void Dispose()
        {
            this.OnDispose();
        }

        /// <summary>
        /// Does nothing by default; derived classes override it to run their own cleanup when
        /// Dispose is called.
        /// </summary>
        protected virtual void OnDispose() { }

        #endregion // IDisposable Members
    }
}
