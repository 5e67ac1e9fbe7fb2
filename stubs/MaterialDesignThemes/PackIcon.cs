// Stand-in for the MaterialDesignThemes package, which the package registry here does not serve:
// only the icon kinds this project names, and a PackIcon that shows its kind's name instead of drawing it.
using System.Windows;
using System.Windows.Controls;

namespace MaterialDesignThemes.Wpf
{
    public enum PackIconKind
    {
        Home
    }

    public class PackIcon : TextBlock
    {
        public static readonly DependencyProperty KindProperty = DependencyProperty.Register(
            nameof(Kind), typeof(PackIconKind), typeof(PackIcon),
            new PropertyMetadata((d, e) => ((PackIcon)d).Text = e.NewValue.ToString()));

        public PackIcon()
        {
            Text = Kind.ToString();
        }

        public PackIconKind Kind
        {
            get => (PackIconKind)GetValue(KindProperty);
            set => SetValue(KindProperty, value);
        }
    }
}
