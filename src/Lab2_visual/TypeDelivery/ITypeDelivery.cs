using System.Windows.Shapes;

namespace Lab2_visual
{
    /// <summary>
    /// Интерфейс стратегии "Способ доставки" 
    /// </summary>
    public interface ITypeDelivery
    {
        Shape DoDelivery();
    }
}
