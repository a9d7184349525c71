/*
 * Empty component class with no members; it renders no output.
 */
using Microsoft.AspNetCore.Components;

namespace TalnoBex.Components;

public class _Imports : ComponentBase
{
}
