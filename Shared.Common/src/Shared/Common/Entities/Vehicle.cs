using System.ComponentModel.DataAnnotations;

namespace Shared.Common.Entities;

/// <summary>
/// String properties start as null! to satisfy nullability while still needing a value before save;
/// the Length attributes bound them, e.g. a plate of 1 to 9 characters.
/// </summary>
public class Vehicle : BaseDbEntity
{
    /// <summary>
    /// Placa do veículo
    /// </summary>
    [Length(1, 9)]
    public string LicensePlate { get; set; } = null!;
    /// <summary>
    /// Modelo do veículo
    /// </summary>
    [Length(1, 20)]
    public string Model { get; set; } = null!;
    /// <summary>
    /// Data de registro do veículo
    /// </summary>
    public DateTime? RegistrationDate { get; set; }
    /// <summary>
    /// Ano do modelo do veículo
    /// </summary>
    public DateTime? ModelYear { get; set; }
    /// <summary>
    /// Cor do veículo
    /// </summary>
    [Length(1, 20)]
    public string Color { get; set; } = null!;
    /// <summary>
    /// Número de assentos do veículo
    /// </summary>
    public int NumberOfSeats { get; set; }
    /// <summary>
    /// Número de portas do veículo
    /// </summary>
    public int NumberOfDoors { get; set; }
    /// <summary>
    /// Indica se o veículo está ativo
    /// </summary>
    public bool Active { get; set; }
}
