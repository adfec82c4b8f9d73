/*
 * Builds the calculation report for one lattice girder joint, one output section per call to
 * DoOutput, by writing headings, paragraphs, cross sections and sketches through IDocumentOutput.
 * The Data and Results parts both branch on two shared values. IsBraceNumberingChanged swaps which
 * part or value set comes first, or which label it is shown under. IsegC.IsNullOrEqual(lambda_ov)
 * chooses the headings, and in Results it chooses between a two-brace layout and a shorter layout
 * that reads only the first brace's fields. Nearly every text line is built as an entry, a value,
 * Language_Output.BracketsSpace and a closing entry, then written through the two small helpers
 * Paragraph and Heading2 at the end.
 */
using RALDATIA.DocumentOutputLib;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;

using System;
using System.Collections.Generic;



namespace COP.Calculation
{
    public partial class CCalc_LatticeGirder_KN : CCalc_LatticeGirderJoint
    {
        /// <summary>
        /// Writes the report for one output section only. Data writes the headings, the
        /// geometry, the sketches and the gap or overlap line. MaterialData only checks for
        /// cancellation. Results writes the forces, the resistances and the bending moments. Any
        /// other section gets only the tab setup below.
        /// </summary>
        protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
        {
            // This runs before the section test, so the tab layout is set up once on every call,
            // whatever the section.
            OutputHelper.ProcessTabs_Top_Tab100_120_Value(aOutput, OutputHelper.Tabs_100_115_120);
            if (aOutputSection == EOutputSection.Data)
            {
                // The check comes before the first heading, so a throw from here leaves the Data
                // section without any of its lines.
                ThrowIfCanceled(aOutput, aOutputSection);

                // With unchanged numbering, the chord part (ChordSection, then Brace1Bitmap) comes
                // first and the brace part (Brace1Section, then Brace2Bitmap) second. The else
                // branch writes the same two pairs in the opposite order. In both orders each
                // cross section is paired with the same bitmap and grid position.
                if (!IsBraceNumberingChanged)
                {
                    // Only the heading entry depends on lambda_ov here. It is _L[79650] when
                    // IsegC.IsNullOrEqual(lambda_ov) holds and _L[79713] otherwise; the content
                    // below is the same in both cases.
                    if (IsegC.IsNullOrEqual(lambda_ov))
                    {
                        // The heading text is CurrentOutputSection formatted with "F" in the
                        // current culture, then a space and the entry. Every numbered heading in
                        // the Data section uses this same prefix.
                        _ = Heading2(aOutput, CurrentOutputSection.ToString("F", System.Globalization.CultureInfo.CurrentCulture) + " " + _L[79650]);
                    }
                    else
                    {
                        _ = Heading2(aOutput, CurrentOutputSection.ToString("F", System.Globalization.CultureInfo.CurrentCulture) + " " + _L[79713]);
                    }

                    // The paragraph text is an entry, a space, IntersectionNumber,
                    // Language_Output.BracketsSpace and a second entry; false keeps it not bold.
                    // The cross section output of ChordSection follows directly under it.
                    Paragraph(aOutput, _L[79798] + " " + IntersectionNumber + Language_Output.BracketsSpace + _L[79843], false);
                    ChordSection.Output(aOutput);

                    Paragraph(aOutput, _L[9631] + " " + IntersectionNumber + Language_Output.BracketsSpace + _L[5989], false);
                    // The sketch goes to the grid position Graphic_Brace_Col_1 and
                    // Graphic_Brace_Row_1 with the width OutputHelper.WidthGraph_Nodes_Nr3. All
                    // four AddGraphic calls in this method use that same width.
                    IGraphic Graphic_1 = aOutput.AddGraphic(Brace1Bitmap, Graphic_Brace_Col_1, Graphic_Brace_Row_1, OutputHelper.WidthGraph_Nodes_Nr3);


                    // This is the second heading choice: _L[79870] when
                    // IsegC.IsNullOrEqual(lambda_ov) holds, _L[79933] otherwise.
                    if (IsegC.IsNullOrEqual(lambda_ov))
                    {
                        _ = Heading2(aOutput, CurrentOutputSection.ToString("F", System.Globalization.CultureInfo.CurrentCulture) + " " + _L[79870]);

                    }
                    else
                    {
                        _ = Heading2(aOutput, CurrentOutputSection.ToString("F", System.Globalization.CultureInfo.CurrentCulture) + " " + _L[79933]);
                    }

                    _ = Paragraph(aOutput, _L[80016] + " " + IntersectionNumber + Language_Output.BracketsSpace + _L[79843], false);
                    // The brace part uses _L[80016] as its lead text and Brace1Section as its
                    // cross section. The Brace2Bitmap sketch at the second grid position follows
                    // it.
                    Brace1Section.Output(aOutput);

                    Paragraph(aOutput, _L[9631] + " " + IntersectionNumber + Language_Output.BracketsSpace + _L[5989], false);
                    IGraphic Graphic_3 = aOutput.AddGraphic(Brace2Bitmap, Graphic_Brace_Col_2, Graphic_Brace_Row_2, OutputHelper.WidthGraph_Nodes_Nr3);
                }
                else
                {
                    // With changed numbering, the brace part is written first under _L[79650] or
                    // _L[80061], then the chord part under _L[79870] or _L[80144]. The lead texts,
                    // cross sections and sketches match the unchanged branch. Only their order
                    // differs, and only the second entry of each heading pair changes.
                    if (IsegC.IsNullOrEqual(lambda_ov))
                    {
                        _ = Heading2(aOutput, CurrentOutputSection.ToString("F", System.Globalization.CultureInfo.CurrentCulture) + " " + _L[79650]);

                    }
                    else
                    {
                        _ = Heading2(aOutput, CurrentOutputSection.ToString("F", System.Globalization.CultureInfo.CurrentCulture) + " " + _L[80061]);
                    }

                    Paragraph(aOutput, _L[80016] + " " + IntersectionNumber + Language_Output.BracketsSpace + _L[79843], false);
                    Brace1Section.Output(aOutput);

                    Paragraph(aOutput, _L[9631] + " " + IntersectionNumber + Language_Output.BracketsSpace + _L[5989], false);
                    // Same bitmap and grid position as in the unchanged branch; here the returned
                    // graphic is not kept.
                    aOutput.AddGraphic(Brace2Bitmap, Graphic_Brace_Col_2, Graphic_Brace_Row_2, OutputHelper.WidthGraph_Nodes_Nr3);


                    if (IsegC.IsNullOrEqual(lambda_ov))
                    {
                        _ = Heading2(aOutput, CurrentOutputSection.ToString("F", System.Globalization.CultureInfo.CurrentCulture) + " " + _L[79870]);

                    }
                    else
                    {
                        _ = Heading2(aOutput, CurrentOutputSection.ToString("F", System.Globalization.CultureInfo.CurrentCulture) + " " + _L[80144]);
                    }

                    // In the changed order the chord part comes second, and the Brace1Bitmap
                    // sketch still follows ChordSection as above.
                    Paragraph(aOutput, _L[79798] + " " + IntersectionNumber + Language_Output.BracketsSpace + _L[79843], false);
                    ChordSection.Output(aOutput);

                    Paragraph(aOutput, _L[9631] + " " + IntersectionNumber + Language_Output.BracketsSpace + _L[5989], false);
                    aOutput.AddGraphic(Brace1Bitmap, Graphic_Brace_Col_1, Graphic_Brace_Row_1, OutputHelper.WidthGraph_Nodes_Nr3);

                }
                // Both orders end with one more numbered heading and a line with Brace1Diameter.
                // That line is the only paragraph in this method written bold.
                _ = Heading2(aOutput, CurrentOutputSection.ToString("F", System.Globalization.CultureInfo.CurrentCulture) + " " + _L[80229]);
                _ = Paragraph(aOutput, _L[80304] + " " + Brace1Diameter + Language_Output.BracketsSpace + _L[80229], true);

                // A gap above 1.0E-3 prints the gap line. Anything else, including zero, a
                // negative value or NaN (the comparison is false for NaN), falls through to the
                // overlap line with lambda_ov. Example: gap = 0.5 prints the gap line with 0.5;
                // gap = 0.0005 prints the overlap line instead.
                if (gap > 1.0E-3)
                {

                    // The gap value has three spaces before it and Language_Output.Math_mm after
                    // it, instead of Language_Output.BracketsSpace as on the other lines. It is
                    // joined unrounded and without Math_ToHtml.
                    _ = Paragraph(aOutput, _L[74486] + "   " + gap + Language_Output.Math_mm + " " + _L[80307], false);
                    // Both returns end the Data section here. The cancellation check at the
                    // end of the method is therefore reached only from Results.
                    return;
                }

                // This line is reached only when the gap test fails. lambda_ov is joined as it
                // stands, without rounding or Math_ToHtml, just like gap above.
                _ = Paragraph(aOutput, _L[74559] + " " + lambda_ov + Language_Output.BracketsSpace + _L[80348], false);

                return;

            }
            // MaterialData writes no text. It only runs the cancellation check with its own
            // section and returns, so the check at the end of the method is not reached from here.
            if (aOutputSection == EOutputSection.MaterialData)
            {
                ThrowIfCanceled(aOutput, aOutputSection);
                return;
            }
            // Results writes the forces first, then the Nsr values with their N resistances, then
            // the bending moment block if any moment resistance passes the test further down.
            if (aOutputSection == EOutputSection.Results)
            {
                // A position string is taken between two AddText calls and kept in _nbsp. After
                // the force block it is written back with AddText(_nbsp).
                aOutput.AddText(_S._Nbsp);
                // _nbsp is reassigned before each later indented block, so every AddText(_nbsp)
                // writes back the position taken for its own block.
                string _nbsp = OutputHelper.GetCurrentPosition(aOutput);
                aOutput.AddText(_S.Nbsp_10pt);
                IHeading Heading_vg = Heading2(aOutput, _L[80397]);
                // On every path, each OutputHelper._Indent here is matched by one
                // OutputHelper._Increment further down; this one is matched by the call after the
                // force lines. Keep them paired when adding or removing a branch.
                OutputHelper._Indent(aOutput);
                _ = Heading2(aOutput, _L[80428]);
                // Each force line is written only when IsegC.IsNullOrEqual does not hold for its
                // value. A value for which it holds leaves no line at all.
                if (!IsegC.IsNullOrEqual(ngC))
                {
                    _ = Paragraph(aOutput, _L[17035] + " " + Math_ToHtml(ngC) + Language_Output.BracketsSpace + _L[80475], false);
                }
                // t_1_eff has a second condition: it must also exceed 1E-3. For example, 0.0005 is
                // not printed even when IsNullOrEqual does not hold for it.
                if (!IsegC.IsNullOrEqual(t_1_eff) && ((t_1_eff > 1E-3)))
                {
                    _ = Paragraph(aOutput, _L[80500] + " " + Math_ToHtml(t_1_eff) + Language_Output.BracketsSpace + _L[80545], false);
                }
                // Values not tied to one brace, such as ngC, the effective thicknesses and
                // LoadedValue13, keep this order whatever the brace numbering.
                if (!IsegC.IsNullOrEqual(LoadedValue13))
                {
                    _ = Paragraph(aOutput, _L[80574] + " " + Math_ToHtml(LoadedValue13) + Language_Output.BracketsSpace + _L[80595], false);
                }
                if (!IsegC.IsNullOrEqual(t_2_eff))
                {
                    _ = Paragraph(aOutput, _L[80622] + " " + Math_ToHtml(t_2_eff) + Language_Output.BracketsSpace + _L[80667], false);
                }
                // Under the second heading the values 11, 12, 19, 10 and 01 are listed in that
                // order, not in numeric order.
                _ = Heading2(aOutput, _L[80698]);
                if (!IsegC.IsNullOrEqual(LoadedValue11))
                {
                    _ = Paragraph(aOutput, _L[80735] + " " + Math_ToHtml(LoadedValue11) + Language_Output.BracketsSpace + _L[80762], false);
                }
                if (!IsegC.IsNullOrEqual(LoadedValue12))
                {
                    _ = Paragraph(aOutput, _L[80785] + " " + Math_ToHtml(LoadedValue12) + Language_Output.BracketsSpace + _L[80812], false);
                }
                if (!IsegC.IsNullOrEqual(LoadedValue19))
                {
                    _ = Paragraph(aOutput, _L[80835] + " " + Math_ToHtml(LoadedValue19) + Language_Output.BracketsSpace + _L[80856], false);
                }
                if (!IsegC.IsNullOrEqual(LoadedValue10))
                {
                    _ = Paragraph(aOutput, _L[80877] + " " + Math_ToHtml(LoadedValue10) + Language_Output.BracketsSpace + _L[80904], false);
                }
                if (!IsegC.IsNullOrEqual(LoadedValue01))
                {
                    _ = Paragraph(aOutput, _L[80927] + " " + Math_ToHtml(LoadedValue01) + Language_Output.BracketsSpace + _L[80956], false);
                }
                // Changed numbering swaps the values inside each pair (04 and 05, 06 and 07, 14
                // and 15, 08 and 09, 16 and 17), while the labels keep their order. Example:
                // unchanged, _L[80981] shows LoadedValue04 and _L[81043] shows LoadedValue05;
                // changed, _L[80981] shows LoadedValue05 and _L[81043] shows LoadedValue04. Both
                // members of a pair share one closing entry.
                if (!IsBraceNumberingChanged)
                {
                    if (!IsegC.IsNullOrEqual(LoadedValue04))
                    {
                        _ = Paragraph(aOutput, _L[80981] + " " + Math_ToHtml(LoadedValue04) + Language_Output.BracketsSpace + _L[81016], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue05))
                    {
                        _ = Paragraph(aOutput, _L[81043] + " " + Math_ToHtml(LoadedValue05) + Language_Output.BracketsSpace + _L[81016], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue06))
                    {
                        _ = Paragraph(aOutput, _L[81078] + " " + Math_ToHtml(LoadedValue06) + Language_Output.BracketsSpace + _L[81113], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue07))
                    {
                        _ = Paragraph(aOutput, _L[81138] + " " + Math_ToHtml(LoadedValue07) + Language_Output.BracketsSpace + _L[81113], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue14))
                    {
                        _ = Paragraph(aOutput, _L[81173] + " " + Math_ToHtml(LoadedValue14) + Language_Output.BracketsSpace + _L[81208], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue15))
                    {
                        _ = Paragraph(aOutput, _L[81235] + " " + Math_ToHtml(LoadedValue15) + Language_Output.BracketsSpace + _L[81208], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue08))
                    {
                        _ = Paragraph(aOutput, _L[81270] + " " + Math_ToHtml(LoadedValue08) + Language_Output.BracketsSpace + _L[81307], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue09))
                    {
                        _ = Paragraph(aOutput, _L[81336] + " " + Math_ToHtml(LoadedValue09) + Language_Output.BracketsSpace + _L[81307], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue16))
                    {
                        _ = Paragraph(aOutput, _L[81373] + " " + Math_ToHtml(LoadedValue16) + Language_Output.BracketsSpace + _L[81404], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue17))
                    {
                        _ = Paragraph(aOutput, _L[81427] + " " + Math_ToHtml(LoadedValue17) + Language_Output.BracketsSpace + _L[81404], false);
                    }
                }
                else
                {
                    // This mirrors the block above with the pair members exchanged. Both blocks
                    // have to be kept in step when a pair is added or relabelled.
                    if (!IsegC.IsNullOrEqual(LoadedValue05))
                    {
                        _ = Paragraph(aOutput, _L[80981] + " " + Math_ToHtml(LoadedValue05) + Language_Output.BracketsSpace + _L[81016], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue04))
                    {
                        _ = Paragraph(aOutput, _L[81043] + " " + Math_ToHtml(LoadedValue04) + Language_Output.BracketsSpace + _L[81016], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue07))
                    {
                        _ = Paragraph(aOutput, _L[81078] + " " + Math_ToHtml(LoadedValue07) + Language_Output.BracketsSpace + _L[81113], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue06))
                    {
                        _ = Paragraph(aOutput, _L[81138] + " " + Math_ToHtml(LoadedValue06) + Language_Output.BracketsSpace + _L[81113], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue15))
                    {
                        _ = Paragraph(aOutput, _L[81173] + " " + Math_ToHtml(LoadedValue15) + Language_Output.BracketsSpace + _L[81208], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue14))
                    {
                        _ = Paragraph(aOutput, _L[81235] + " " + Math_ToHtml(LoadedValue14) + Language_Output.BracketsSpace + _L[81208], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue09))
                    {
                        _ = Paragraph(aOutput, _L[81270] + " " + Math_ToHtml(LoadedValue09) + Language_Output.BracketsSpace + _L[81307], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue08))
                    {
                        _ = Paragraph(aOutput, _L[81336] + " " + Math_ToHtml(LoadedValue08) + Language_Output.BracketsSpace + _L[81307], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue17))
                    {
                        _ = Paragraph(aOutput, _L[81373] + " " + Math_ToHtml(LoadedValue17) + Language_Output.BracketsSpace + _L[81404], false);
                    }
                    if (!IsegC.IsNullOrEqual(LoadedValue16))
                    {
                        _ = Paragraph(aOutput, _L[81427] + " " + Math_ToHtml(LoadedValue16) + Language_Output.BracketsSpace + _L[81404], false);
                    }
                }
                // Closes the force block's indentation before the position kept in _nbsp is
                // written back.
                _ = OutputHelper._Increment(aOutput);
                aOutput.AddText(_nbsp);
                _ = Heading2(aOutput, _L[57943]);
                // When IsegC.IsNullOrEqual(lambda_ov) holds, both braces are reported:
                // LoadedValue20, five Nsr values per brace and the N resistances. Otherwise only
                // the first brace's fields are reported under a single heading.
                if (IsegC.IsNullOrEqual(lambda_ov))
                {
                    _nbsp = OutputHelper.GetCurrentPosition(aOutput);
                    aOutput.AddText(_S.Nbsp_10pt);
                    OutputHelper._Indent(aOutput);
                    _ = Heading2(aOutput, _L[81458]);
                    // LoadedValue20 is printed without any IsNullOrEqual test, unlike the lines
                    // around it.
                    _ = Paragraph(aOutput, _L[81519] + " " + Math_ToHtml(LoadedValue20) + Language_Output.BracketsSpace + _L[81560], false);
                    // Changed numbering keeps the headings and label entries in place and
                    // exchanges the source fields. The first heading then lists the N_..2 values
                    // and the second heading lists the N_..1 values.
                    if (!IsBraceNumberingChanged)
                    {
                        _ = Heading2(aOutput, _L[79650]);
                        // Each force goes through GetNsrValue before printing. The line appears
                        // only when IsegC.IsNullOrEqual does not hold for the returned value, not
                        // for the raw field.
                        double Nsr_CFF1 = GetNsrValue(N_CFF1);
                        if (!IsegC.IsNullOrEqual(Nsr_CFF1))
                        {
                            _ = Paragraph(aOutput, _L[81583] + " " + Math_ToHtml(Nsr_CFF1) + Language_Output.BracketsSpace + _L[81624], false);
                        }
                        double Nsr_CSF1 = GetNsrValue(N_CSF1);
                        if (!IsegC.IsNullOrEqual(Nsr_CSF1))
                        {
                            _ = Paragraph(aOutput, _L[81647] + " " + Math_ToHtml(Nsr_CSF1) + Language_Output.BracketsSpace + _L[81560], false);
                        }
                        double Nsr_BF1 = GetNsrValue(N_BF1);
                        if (!IsegC.IsNullOrEqual(Nsr_BF1))
                        {
                            _ = Paragraph(aOutput, _L[81688] + " " + Math_ToHtml(Nsr_BF1) + Language_Output.BracketsSpace + _L[81727], false);
                        }
                        double Nsr_PSF1 = GetNsrValue(N_PSF1);
                        if (!IsegC.IsNullOrEqual(Nsr_PSF1))
                        {
                            _ = Paragraph(aOutput, _L[81748] + " " + Math_ToHtml(Nsr_PSF1) + Language_Output.BracketsSpace + _L[81789], false);
                        }
                        double Nsr_CWF1 = GetNsrValue(N_CWF1);
                        if (!IsegC.IsNullOrEqual(Nsr_CWF1))
                        {
                            _ = Paragraph(aOutput, _L[81812] + " " + Math_ToHtml(Nsr_CWF1) + Language_Output.BracketsSpace + _L[81853], false);
                        }
                        // The same five forces for the second brace, with their own label entries
                        // but the same closing entries as the first brace.
                        _ = Heading2(aOutput, _L[79870]);
                        double Nsr_CFF2 = GetNsrValue(N_CFF2);
                        if (!IsegC.IsNullOrEqual(Nsr_CFF2))
                        {
                            _ = Paragraph(aOutput, _L[81876] + " " + Math_ToHtml(Nsr_CFF2) + Language_Output.BracketsSpace + _L[81624], false);
                        }
                        double Nsr_CSF2 = GetNsrValue(N_CSF2);
                        if (!IsegC.IsNullOrEqual(Nsr_CSF2))
                        {
                            _ = Paragraph(aOutput, _L[81917] + " " + Math_ToHtml(Nsr_CSF2) + Language_Output.BracketsSpace + _L[81560], false);
                        }
                        double Nsr_BF2 = GetNsrValue(N_BF2);
                        if (!IsegC.IsNullOrEqual(Nsr_BF2))
                        {
                            _ = Paragraph(aOutput, _L[81958] + " " + Math_ToHtml(Nsr_BF2) + Language_Output.BracketsSpace + _L[81727], false);
                        }
                        double Nsr_PSF2 = GetNsrValue(N_PSF2);
                        if (!IsegC.IsNullOrEqual(Nsr_PSF2))
                        {
                            _ = Paragraph(aOutput, _L[81997] + " " + Math_ToHtml(Nsr_PSF2) + Language_Output.BracketsSpace + _L[81789], false);
                        }
                        double Nsr_CWF2 = GetNsrValue(N_CWF2);
                        if (!IsegC.IsNullOrEqual(Nsr_CWF2))
                        {
                            _ = Paragraph(aOutput, _L[82038] + " " + Math_ToHtml(Nsr_CWF2) + Language_Output.BracketsSpace + _L[81853], false);
                        }
                    }
                    else
                    {
                        // Same headings and labels as the unchanged branch, but the N_..2 fields
                        // are read first.
                        _ = Heading2(aOutput, _L[79650]);
                        double Nsr_CFF2 = GetNsrValue(N_CFF2);
                        if (!IsegC.IsNullOrEqual(Nsr_CFF2))
                        {
                            _ = Paragraph(aOutput, _L[81583] + " " + Math_ToHtml(Nsr_CFF2) + Language_Output.BracketsSpace + _L[81624], false);
                        }
                        double Nsr_CSF2 = GetNsrValue(N_CSF2);
                        if (!IsegC.IsNullOrEqual(Nsr_CSF2))
                        {
                            _ = Paragraph(aOutput, _L[81647] + " " + Math_ToHtml(Nsr_CSF2) + Language_Output.BracketsSpace + _L[81560], false);
                        }
                        double Nsr_BF2 = GetNsrValue(N_BF2);
                        if (!IsegC.IsNullOrEqual(Nsr_BF2))
                        {
                            _ = Paragraph(aOutput, _L[81688] + " " + Math_ToHtml(Nsr_BF2) + Language_Output.BracketsSpace + _L[81727], false);
                        }
                        double Nsr_PSF2 = GetNsrValue(N_PSF2);
                        if (!IsegC.IsNullOrEqual(Nsr_PSF2))
                        {
                            _ = Paragraph(aOutput, _L[81748] + " " + Math_ToHtml(Nsr_PSF2) + Language_Output.BracketsSpace + _L[81789], false);
                        }
                        double Nsr_CWF2 = GetNsrValue(N_CWF2);
                        if (!IsegC.IsNullOrEqual(Nsr_CWF2))
                        {
                            _ = Paragraph(aOutput, _L[81812] + " " + Math_ToHtml(Nsr_CWF2) + Language_Output.BracketsSpace + _L[81853], false);
                        }
                        // In this branch the N_..1 fields appear under the second heading.
                        _ = Heading2(aOutput, _L[79870]);
                        double Nsr_CFF1 = GetNsrValue(N_CFF1);
                        if (!IsegC.IsNullOrEqual(Nsr_CFF1))
                        {
                            _ = Paragraph(aOutput, _L[81876] + " " + Math_ToHtml(Nsr_CFF1) + Language_Output.BracketsSpace + _L[81624], false);
                        }
                        double Nsr_CSF1 = GetNsrValue(N_CSF1);
                        if (!IsegC.IsNullOrEqual(Nsr_CSF1))
                        {
                            _ = Paragraph(aOutput, _L[81917] + " " + Math_ToHtml(Nsr_CSF1) + Language_Output.BracketsSpace + _L[81560], false);
                        }
                        double Nsr_BF1 = GetNsrValue(N_BF1);
                        if (!IsegC.IsNullOrEqual(Nsr_BF1))
                        {
                            _ = Paragraph(aOutput, _L[81958] + " " + Math_ToHtml(Nsr_BF1) + Language_Output.BracketsSpace + _L[81727], false);
                        }
                        double Nsr_PSF1 = GetNsrValue(N_PSF1);
                        if (!IsegC.IsNullOrEqual(Nsr_PSF1))
                        {
                            _ = Paragraph(aOutput, _L[81997] + " " + Math_ToHtml(Nsr_PSF1) + Language_Output.BracketsSpace + _L[81789], false);
                        }
                        double Nsr_CWF1 = GetNsrValue(N_CWF1);
                        if (!IsegC.IsNullOrEqual(Nsr_CWF1))
                        {
                            _ = Paragraph(aOutput, _L[82038] + " " + Math_ToHtml(Nsr_CWF1) + Language_Output.BracketsSpace + _L[81853], false);
                        }
                    }
                    // This branch writes the heading, then the position write-back, then
                    // _Increment. The one-brace branch below runs _Increment first.
                    _ = Heading2(aOutput, _L[82079]);
                    aOutput.AddText(_nbsp);
                    _ = OutputHelper._Increment(aOutput);
                    // The resistances follow the same swap. Changed numbering prints the N_2
                    // values under the labels and suffixes used for N_1, and the N_1 values under
                    // those used for N_2.
                    if (!IsBraceNumberingChanged)
                    {
                        // bShowResistanceHeader only adds the header line with an empty line after
                        // it; the resistance lines are written either way.
                        if (bShowResistanceHeader)
                        {
                            OutputHelper.AddEmptyLine(Paragraph(aOutput, _L[70655], false));
                        }
                        // Of these five resistances, N_0_Rd is the only one that can be left out.
                        // Its line appears only when Math_IsNonZero reports it nonzero at
                        // ResultDigits. The other four are always written.
                        if (Math_IsNonZero(N_0_Rd, ResultDigits))
                        {
                            // Each resistance is rounded to ResultDigits, and its paragraph is
                            // passed to SetMultipleOutput with true.
                            OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[69803] + " " + Math_Round(N_0_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[81458], false), true);
                        }
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[70443] + " " + Math_Round(N_1_t_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[79650], false), true);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[70495] + " " + Math_Round(N_1_c_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[79650], false), true);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[70547] + " " + Math_Round(N_2_t_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[79870], false), true);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[70599] + " " + Math_Round(N_2_c_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[79870], false), true);
                    }
                    else
                    {
                        if (bShowResistanceHeader)
                        {
                            OutputHelper.AddEmptyLine(Paragraph(aOutput, _L[70655], false));
                        }
                        if (Math_IsNonZero(N_0_Rd, ResultDigits))
                        {
                            OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[69803] + " " + Math_Round(N_0_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[81458], false), true);
                        }
                        // Example of the swap: unchanged, _L[70443] shows N_1_t_Rd; changed, the
                        // same label shows N_2_t_Rd.
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[70443] + " " + Math_Round(N_2_t_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[79650], false), true);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[70495] + " " + Math_Round(N_2_c_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[79650], false), true);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[70547] + " " + Math_Round(N_1_t_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[79870], false), true);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[70599] + " " + Math_Round(N_1_c_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[79870], false), true);
                    }
                }
                else
                {
                    // In the one-brace layout a new position is taken and indented, and only the
                    // N_..1 forces are listed. The brace numbering picks the heading and the label
                    // set, not the fields.
                    _nbsp = OutputHelper.GetCurrentPosition(aOutput);
                    aOutput.AddText(_S.Nbsp_10pt);
                    OutputHelper._Indent(aOutput);
                    if (!IsBraceNumberingChanged)
                    {
                        // Heading _L[79713] with the first label set, reading the N_..1 fields.
                        _ = Heading2(aOutput, _L[79713]);
                        double Nsr_CFF1 = GetNsrValue(N_CFF1);
                        if (!IsegC.IsNullOrEqual(Nsr_CFF1))
                        {
                            _ = Paragraph(aOutput, _L[81583] + " " + Math_ToHtml(Nsr_CFF1) + Language_Output.BracketsSpace + _L[81624], false);
                        }
                        double Nsr_CSF1 = GetNsrValue(N_CSF1);
                        if (!IsegC.IsNullOrEqual(Nsr_CSF1))
                        {
                            _ = Paragraph(aOutput, _L[81647] + " " + Math_ToHtml(Nsr_CSF1) + Language_Output.BracketsSpace + _L[81560], false);
                        }
                        double Nsr_BF1 = GetNsrValue(N_BF1);
                        if (!IsegC.IsNullOrEqual(Nsr_BF1))
                        {
                            _ = Paragraph(aOutput, _L[81688] + " " + Math_ToHtml(Nsr_BF1) + Language_Output.BracketsSpace + _L[81727], false);
                        }
                        double Nsr_PSF1 = GetNsrValue(N_PSF1);
                        if (!IsegC.IsNullOrEqual(Nsr_PSF1))
                        {
                            _ = Paragraph(aOutput, _L[81748] + " " + Math_ToHtml(Nsr_PSF1) + Language_Output.BracketsSpace + _L[81789], false);
                        }
                        double Nsr_CWF1 = GetNsrValue(N_CWF1);
                        if (!IsegC.IsNullOrEqual(Nsr_CWF1))
                        {
                            _ = Paragraph(aOutput, _L[81812] + " " + Math_ToHtml(Nsr_CWF1) + Language_Output.BracketsSpace + _L[81853], false);
                        }
                    }
                    else
                    {
                        // Heading _L[80144] with the second label set, still reading the N_..1
                        // fields.
                        _ = Heading2(aOutput, _L[80144]);
                        double Nsr_CFF1 = GetNsrValue(N_CFF1);
                        if (!IsegC.IsNullOrEqual(Nsr_CFF1))
                        {
                            _ = Paragraph(aOutput, _L[81876] + " " + Math_ToHtml(Nsr_CFF1) + Language_Output.BracketsSpace + _L[81624], false);
                        }
                        double Nsr_CSF1 = GetNsrValue(N_CSF1);
                        if (!IsegC.IsNullOrEqual(Nsr_CSF1))
                        {
                            _ = Paragraph(aOutput, _L[81917] + " " + Math_ToHtml(Nsr_CSF1) + Language_Output.BracketsSpace + _L[81560], false);
                        }
                        double Nsr_BF1 = GetNsrValue(N_BF1);
                        if (!IsegC.IsNullOrEqual(Nsr_BF1))
                        {
                            _ = Paragraph(aOutput, _L[81958] + " " + Math_ToHtml(Nsr_BF1) + Language_Output.BracketsSpace + _L[81727], false);
                        }
                        double Nsr_PSF1 = GetNsrValue(N_PSF1);
                        if (!IsegC.IsNullOrEqual(Nsr_PSF1))
                        {
                            _ = Paragraph(aOutput, _L[81997] + " " + Math_ToHtml(Nsr_PSF1) + Language_Output.BracketsSpace + _L[81789], false);
                        }
                        double Nsr_CWF1 = GetNsrValue(N_CWF1);
                        if (!IsegC.IsNullOrEqual(Nsr_CWF1))
                        {
                            _ = Paragraph(aOutput, _L[82038] + " " + Math_ToHtml(Nsr_CWF1) + Language_Output.BracketsSpace + _L[81853], false);
                        }
                    }
                    // Here the resistance header comes before _Increment and the closing heading.
                    // No N_0_Rd line is written in this layout.
                    if (bShowResistanceHeader)
                    {
                        OutputHelper.AddEmptyLine(Paragraph(aOutput, _L[70655], false));
                    }
                    _ = OutputHelper._Increment(aOutput);
                    _ = Heading2(aOutput, _L[82079]);
                    aOutput.AddText(_nbsp);
                    // Only the two N_1 resistances are written, and the numbering picks the label
                    // pair and suffix. Example: unchanged, _L[70443] with suffix _L[79713];
                    // changed, _L[70547] with suffix _L[80144].
                    if (!IsBraceNumberingChanged)
                    {
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[70443] + " " + Math_Round(N_1_t_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[79713], false), true);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[70495] + " " + Math_Round(N_1_c_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[79713], false), true);
                    }
                    else
                    {
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[70547] + " " + Math_Round(N_1_t_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[80144], false), true);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[70599] + " " + Math_Round(N_1_c_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[80144], false), true);
                    }
                }
                // The moment block is skipped only when IsegC.IsNullOrEqual holds for all four
                // moment resistances after rounding to ResultDigits, the same rounding used when
                // they are printed. One value that passes this test is enough to open the block.
                if (!(IsegC.IsNullOrEqual(Math_Round(M_1_ip_Rd, ResultDigits))
                    && IsegC.IsNullOrEqual(Math_Round(M_1_op_Rd, ResultDigits))
                    && IsegC.IsNullOrEqual(Math_Round(M_2_ip_Rd, ResultDigits))
                    && IsegC.IsNullOrEqual(Math_Round(M_2_op_Rd, ResultDigits))))
                {
                    _ = Heading2(aOutput, _L[82110]);
                    OutputHelper._Indent(aOutput);
                    // Both braces are reported when IsegC.IsNullOrEqual(lambda_ov) holds,
                    // otherwise only the first brace. Unlike the force part, the brace numbering
                    // is not consulted here, so the M_..1 fields always come first.
                    if (IsegC.IsNullOrEqual(lambda_ov))
                    {
                        _ = Heading2(aOutput, _L[79650]);
                        OutputHelper._Indent(aOutput);
                        _ = Heading2(aOutput, _L[82153]);
                        // Each moment goes through GetNsrValue and appears only when
                        // IsegC.IsNullOrEqual does not hold for the result. The subheading above
                        // it is written even when none of its lines are.
                        double Nsr_M_ip_PSF1 = GetNsrValue(M_ip_PSF1);
                        if (!IsegC.IsNullOrEqual(Nsr_M_ip_PSF1))
                        {
                            _ = Paragraph(aOutput, _L[78904] + " " + Math_ToHtml(Nsr_M_ip_PSF1) + Language_Output.BracketsSpace + _L[81789], false);
                        }
                        _ = Heading2(aOutput, _L[82198]);
                        double Nsr_M_op_PSF1 = GetNsrValue(M_op_PSF1);
                        if (!IsegC.IsNullOrEqual(Nsr_M_op_PSF1))
                        {
                            _ = Paragraph(aOutput, _L[79052] + " " + Math_ToHtml(Nsr_M_op_PSF1) + Language_Output.BracketsSpace + _L[81789], false);
                        }
                        double Nsr_M_op_CFF1 = GetNsrValue(M_op_CFF1);
                        if (!IsegC.IsNullOrEqual(Nsr_M_op_CFF1))
                        {
                            _ = Paragraph(aOutput, _L[78978] + " " + Math_ToHtml(Nsr_M_op_CFF1) + Language_Output.BracketsSpace + _L[81624], false);
                        }
                        // Ends the first brace's inner indentation before the second brace heading
                        // opens its own.
                        _ = OutputHelper._Increment(aOutput);
                        _ = Heading2(aOutput, _L[79870]);
                        OutputHelper._Indent(aOutput);
                        _ = Heading2(aOutput, _L[82153]);
                        double Nsr_M_ip_PSF2 = GetNsrValue(M_ip_PSF2);
                        if (!IsegC.IsNullOrEqual(Nsr_M_ip_PSF2))
                        {
                            _ = Paragraph(aOutput, _L[79126] + " " + Math_ToHtml(Nsr_M_ip_PSF2) + Language_Output.BracketsSpace + _L[81789], false);
                        }
                        _ = Heading2(aOutput, _L[82198]);
                        double Nsr_M_op_PSF2 = GetNsrValue(M_op_PSF2);
                        if (!IsegC.IsNullOrEqual(Nsr_M_op_PSF2))
                        {
                            _ = Paragraph(aOutput, _L[79274] + " " + Math_ToHtml(Nsr_M_op_PSF2) + Language_Output.BracketsSpace + _L[81789], false);
                        }
                        double Nsr_M_op_CFF2 = GetNsrValue(M_op_CFF2);
                        if (!IsegC.IsNullOrEqual(Nsr_M_op_CFF2))
                        {
                            _ = Paragraph(aOutput, _L[79200] + " " + Math_ToHtml(Nsr_M_op_CFF2) + Language_Output.BracketsSpace + _L[81624], false);
                        }
                        _ = OutputHelper._Increment(aOutput);
                        // All four moment resistances are written here, rounded to ResultDigits
                        // and passed to SetMultipleOutput with true, whatever their own values.
                        // The test above applies only to the four taken together.
                        _ = Heading2(aOutput, _L[82079]);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[79321] + " " + Math_Round(M_1_ip_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[7554], false), true);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[79360] + " " + Math_Round(M_1_op_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[7554], false), true);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[79399] + " " + Math_Round(M_2_ip_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[7554], false), true);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[79438] + " " + Math_Round(M_2_op_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[7554], false), true);
                    }
                    else
                    {
                        // In the one-brace layout the heading is _L[82249], and only the M_..1
                        // fields and the two M_1 resistances are written.
                        _ = Heading2(aOutput, _L[82249]);
                        OutputHelper._Indent(aOutput);
                        _ = Heading2(aOutput, _L[82153]);
                        double Nsr_M_ip_PSF1 = GetNsrValue(M_ip_PSF1);
                        if (!IsegC.IsNullOrEqual(Nsr_M_ip_PSF1))
                        {
                            _ = Paragraph(aOutput, _L[78904] + " " + Math_ToHtml(Nsr_M_ip_PSF1) + Language_Output.BracketsSpace + _L[81789], false);
                        }
                        _ = Heading2(aOutput, _L[82198]);
                        double Nsr_M_op_PSF1 = GetNsrValue(M_op_PSF1);
                        if (!IsegC.IsNullOrEqual(Nsr_M_op_PSF1))
                        {
                            _ = Paragraph(aOutput, _L[79052] + " " + Math_ToHtml(Nsr_M_op_PSF1) + Language_Output.BracketsSpace + _L[81789], false);
                        }
                        double Nsr_M_op_CFF1 = GetNsrValue(M_op_CFF1);
                        if (!IsegC.IsNullOrEqual(Nsr_M_op_CFF1))
                        {
                            _ = Paragraph(aOutput, _L[78978] + " " + Math_ToHtml(Nsr_M_op_CFF1) + Language_Output.BracketsSpace + _L[81624], false);
                        }
                        _ = OutputHelper._Increment(aOutput);
                        _ = Heading2(aOutput, _L[82079]);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[79321] + " " + Math_Round(M_1_ip_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[7554], false), true);
                        OutputHelper.SetMultipleOutput(Paragraph(aOutput, _L[79360] + " " + Math_Round(M_1_op_Rd, ResultDigits) + Language_Output.BracketsSpace + _L[7554], false), true);
                    }
                    // Closes the indentation opened after the moment heading, in both layouts.
                    _ = OutputHelper._Increment(aOutput);
                }
                // The cancellation check here runs only for Results but is reported under
                // Drawing, not the current section.
                ThrowIfCanceled(aOutput, EOutputSection.Drawing);
            }
        }

        // The report lines of this output, written through the document's own members.
        private static IText Paragraph(IDocumentOutput aOutput, string aText, bool aBold) => aOutput.AddText(aText).SetBold(aBold);

        /// <summary>
        /// Returns the heading from AddHeading so a caller can keep it, as Heading_vg does; most
        /// callers here discard it with _.
        /// </summary>
        private static IHeading Heading2(IDocumentOutput aOutput, string aText) => aOutput.AddHeading(aText);
    }
}
