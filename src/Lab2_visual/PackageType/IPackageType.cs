using System.Windows.Shapes;

namespace Lab2_visual
{
    /// <summary>
    /// Интерфейс стратегии "Упаковка" 
    /// </summary>
    public interface IPackageType
    {
        // Осуществить упаковку
        Shape DoPackage();
    }
}
