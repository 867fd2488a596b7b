/*
 * Data holder pairing a user's Guid identifier with an email string.
 */
using System;

namespace GALREVAN.SProduction.Entities.Models;

public class UserEntity
{
    public Guid UserId { get; set; }
    public string UserEmail { get; set; }
}
