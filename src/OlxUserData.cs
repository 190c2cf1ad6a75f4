/*
 * The data that OlxUser wraps; no member of it is used yet.
 */
namespace Obsalin;

public class OlxUserData
{
}
