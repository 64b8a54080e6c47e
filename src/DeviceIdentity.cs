/*
 * Pairs a device UID with its secret as one immutable value.
 */
namespace DigiPlay;

public sealed record DeviceIdentity(string DeviceUid, string DeviceSecret);
