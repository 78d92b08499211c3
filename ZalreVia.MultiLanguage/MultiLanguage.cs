using System;
using System.Windows.Markup;
using System.Windows;
using System.Reflection;
using System.Diagnostics;

using ZalreVia.MultiLanguage;

namespace ZalreVia.MultiLanguage
{
    public class MultiLanguage : MarkupExtension, IEventListener
    {
        //ID of the category
        private readonly string _categoryID;

        //ID of the entry
        private readonly string _entryID;

        //contains the full key
        private readonly string _key;

        //attributes for the target object and property
        private FrameworkElement _targetObject;
        private PropertyInfo _targetProperty;

        //needed constructor for the DependencyProperty markupExtension
        public MultiLanguage(string key)
        {
            _key = key;
            string[] splittedKey = key.Split('.');

            // A key with no dot or with more than one dot leaves both IDs null, and lookups then
            // run with null IDs.
            if (splittedKey.Length != 2)
            {
                Debug.WriteLine("The given MultiLanguage key '" + _key + "' must be in the format [LanguageCategory].[LanguageEntry].");
            }
            else
            {
                _categoryID = splittedKey[0];
                _entryID = splittedKey[1];
            }
        }

        //returns the language value
        public override Object ProvideValue(IServiceProvider serviceProvider)
        {
            try
            {
                IProvideValueTarget provider = (IProvideValueTarget)serviceProvider.GetService(typeof(IProvideValueTarget));

                // Throws if the target is not a FrameworkElement, for example inside a template or
                // style setter, and the fallback text is returned instead.
                _targetObject = (FrameworkElement)provider.TargetObject;
                // Loaded registers with the provider and Unloaded unregisters, since the provider
                // holds this extension as a listener and would keep the element alive; an element
                // loaded again registers again.
                _targetObject.Loaded += new RoutedEventHandler(_targetObject_Loaded);

                DependencyProperty dp = (DependencyProperty)provider.TargetProperty;
                // Looked up by the dependency property's name; if no CLR property of that name
                // exists, this is null and later culture updates fail in the catch.
                _targetProperty = _targetObject.GetType().GetProperty(dp.Name);

                return MultiLanguageProvider.Instance.GetValue(_categoryID, _entryID);
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Error providing MultiLanguage value: " + ex.ToString());
                // Placeholder text so a failed lookup shows visibly in the interface instead of
                // throwing during XAML loading.
                return "$UNSET$";
            }
        }

        //set the listener to receive culture changed informations while the element is loaded
        void _targetObject_Loaded(Object sender, RoutedEventArgs e)
        {
            _targetObject.Unloaded += new RoutedEventHandler(_targetObject_Unloaded);
            MultiLanguageProvider.Instance.AddListener(this);
        }

        //method for removing the EventListener when this object has been unloaded
        //or disposed, otherwise the resource is leaked!
        void _targetObject_Unloaded(Object sender, RoutedEventArgs e)
        {
            _targetObject.Unloaded -= new RoutedEventHandler(_targetObject_Unloaded);
            MultiLanguageProvider.Instance.RemoveListener(this);
        }

        #region IEventListener Members

        //this method is used for listening the culturechanged event of the provider
        //in this method only the registered property is refreshed
        public void InformCultureChanged()
        {
            try
            {
                String newValue = MultiLanguageProvider.Instance.GetValue(_categoryID, _entryID);
                // Only this one property is refreshed; failures are logged and the old text stays.
                _targetProperty.SetValue(_targetObject, newValue, null);
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Error changing MultiLanguage culture: " + ex.ToString());
            }
        }

        #endregion
    }
}
