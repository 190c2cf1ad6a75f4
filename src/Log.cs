/*
 * A log entry as AppSession holds it; no member of it is used yet.
 */
namespace Obsalin.Shared;

public class Log
{
}
