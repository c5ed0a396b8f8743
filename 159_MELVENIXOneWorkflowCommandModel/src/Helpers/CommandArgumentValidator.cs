/*
 * Rejects command-line arguments that contain any of a fixed set of shell operator or control
 * characters. Each argument is tested against one regex per pattern, and the first match throws an
 * ArgumentException that names that pattern. The list overload checks every element in order and
 * stops at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace MELVENIX.One.Workflow.CommandModel.Helpers;

public class CommandArgumentValidator
{
    private const string PatternAmpersand = "&";
    /// <summary>
    /// These strings are regex patterns, so the pipe and caret are escaped, and the backslash
    /// sequences match newline, carriage return and tab.
    /// </summary>
    private const string PatternPipe = @"\|";
    private const string PatternSemicolon = ";";
    private const string PatternGreaterThan = ">";
    private const string PatternLessThan = "<";
    private const string PatternCaret = "\\^";
    private const string PatternBacktick = "`";
    private const string PatternNewline = "\\n";
    private const string PatternCarriageReturn = "\\r";
    private const string PatternTab = "\\t";
    private readonly List<string> unsafePatterns = new()
    {
        PatternAmpersand,
        PatternPipe,
        PatternSemicolon,
        PatternGreaterThan,
        PatternLessThan,
        PatternCaret,
        PatternBacktick,
        PatternNewline,
        PatternCarriageReturn,
        PatternTab
    };

    public void Validate(string argument)
    {
        if (string.IsNullOrEmpty(argument))
        {
            throw new ArgumentException("Argument cannot be null or empty", nameof(argument));
        }

        // Where is lazy, so matching stops at the first pattern that hits. For example, "a|b"
        // throws with the escaped pipe pattern in the message.
        foreach (var unsafePattern in unsafePatterns.Where(pattern => Regex.IsMatch(argument, pattern)))
        {
            throw new ArgumentException("Argument contains unsafe pattern: " + unsafePattern, nameof(argument));
        }
    }

    public void Validate(IEnumerable<string>? argumentList)
    {
        if (argumentList == null)
        {
            throw new ArgumentException("Argument list cannot be null", nameof(argumentList));
        }
        // The sequence is materialized once, so it is enumerated a single time and an empty input
        // can be detected before validation.
        var list = argumentList.ToList();

        if (argumentList == null || list.Count == 0)
        {
            throw new ArgumentException("Argument list cannot be null or empty", nameof(argumentList));
        }

        list.ForEach(Validate);
    }
}
