/*
 * Holds one record of figures with no behaviour of its own: every member is an auto-property with
 * a public getter and setter. Besides a Guid key, a number, a month, two strings and two dates, it
 * holds nullable integers. These are grouped by the name prefixes V_ and M_, then by a section
 * letter with optional sub-numbers, and inside each section by name segments such as Tinto,
 * Blanco, Granel, Envasado or Env, plus a Totales column. Nothing here computes, derives or
 * cross-checks a value, so each total and each part holds whatever the code filling it assigned.
 * The only validation metadata is the two StringLength(30) attributes, which take effect only when
 * a DataAnnotations validator is run over the object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen;

/// <summary>
/// Has only the implicit parameterless constructor. A new instance therefore starts with every int?
/// and DateTime? property null and both strings null. A reader can tell a figure that was never set
/// (null) from a reported zero only through this nullability.
/// </summary>
public class Obnero_vino_mostoDto
{
    /// <summary>
    /// Not generated here. Unless a caller assigns it, for example with Guid.NewGuid(), every fresh
    /// instance holds the same default Guid.
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// Nullable, so a record can exist without it, and the class does not check that the number
    /// refers to anything. The identifier contains a non-ASCII letter, which C# allows; any
    /// serializer or mapper keyed on member names has to carry that character unchanged.
    /// </summary>
    public int? Fk_campaña { get; set; }

    /// <summary>
    /// Accepts any int, including 0, negative values or 13. No attribute or setter limits the
    /// range, so range checks belong to whoever fills or reads the DTO.
    /// </summary>
    public int? Mes { get; set; }

    /// <summary>
    /// Limits Reovi to 30 characters only when a DataAnnotations validator runs, such as
    /// Validator.TryValidateObject with validateAllProperties set to true, or framework model
    /// validation. A 31-character value is reported as an error rather than truncated, and a null
    /// value passes this check.
    /// </summary>
    [StringLength(30)]
    public string Reovi { get; set; }

    /// <summary>
    /// Follows the same 30-character rule as Reovi. The two strings are validated independently, so
    /// one may be null while the other is set.
    /// </summary>
    [StringLength(30)]
    public string Nidpb { get; set; }

    /// <summary>
    /// The two V_Kg_ figures stand outside the lettered sections that follow. Like every figure
    /// here they are int?, so no value above int.MaxValue (2,147,483,647) can be stored.
    /// </summary>
    public int? V_Kg_Tinta { get; set; }

    public int? V_Kg_Blanca { get; set; }

    /// <summary>
    /// Section A has four cells, named by the Tinto/Blanco and Granel/Envasado segments, plus
    /// V_A_Total. No setter links them: with cells of 100, 50, 30 and 20, V_A_Total is not set to
    /// 200 but keeps whatever was assigned, null included.
    /// </summary>
    public int? V_A_Tinto_Granel { get; set; }

    public int? V_A_Tinto_Envasado { get; set; }

    public int? V_A_Blanco_Granel { get; set; }

    public int? V_A_Blanco_Envasado { get; set; }

    public int? V_A_Total { get; set; }

    /// <summary>
    /// Section B has no Granel/Envasado split. B1 and B2 each carry Tinto, Blanco and Totales, and
    /// the V_B_*_Total properties that close the section are separate stored values, not sums of B1
    /// and B2.
    /// </summary>
    public int? V_B1_Tinto { get; set; }

    public int? V_B1_Blanco { get; set; }

    public int? V_B1_Totales { get; set; }

    public int? V_B2_Tinto { get; set; }

    public int? V_B2_Blanco { get; set; }

    public int? V_B2_Totales { get; set; }

    public int? V_B_Tinto_Total { get; set; }

    public int? V_B_Blanco_Total { get; set; }

    public int? V_B_Totales_Total { get; set; }

    /// <summary>
    /// Sections C1 to C3 repeat section A's four-cell layout with a Totales column, followed by the
    /// V_C_ totals. If a reader adds these int? values with +, any null operand makes the whole sum
    /// null: 40 + null + 10 yields null, so use GetValueOrDefault() or ?? 0 where a missing figure
    /// should count as zero.
    /// </summary>
    public int? V_C1_Tinto_Granel { get; set; }

    public int? V_C1_Tinto_Envasado { get; set; }

    public int? V_C1_Blanco_Granel { get; set; }

    public int? V_C1_Blanco_Envasado { get; set; }

    public int? V_C1_Totales { get; set; }

    public int? V_C2_Tinto_Granel { get; set; }

    public int? V_C2_Tinto_Envasado { get; set; }

    public int? V_C2_Blanco_Granel { get; set; }

    public int? V_C2_Blanco_Envasado { get; set; }

    public int? V_C2_Totales { get; set; }

    public int? V_C3_Tinto_Granel { get; set; }

    public int? V_C3_Tinto_Envasado { get; set; }

    public int? V_C3_Blanco_Granel { get; set; }

    public int? V_C3_Blanco_Envasado { get; set; }

    public int? V_C3_Totales { get; set; }

    public int? V_C_Totales_Tinto_Granel { get; set; }

    public int? V_C_Tinto_Env { get; set; }

    public int? V_C_Totales_Blanco_Granel { get; set; }

    public int? V_C_Totales_Blanco_Envasado { get; set; }

    public int? V_C_Totales_Total { get; set; }

    /// <summary>
    /// Section D nests two levels. D1 has three numbered parts and D2 has two, each with four cells
    /// and Totales. Each level is followed by its own stored subtotals, then comes a single D3 row
    /// and finally the V_D_Totales_ row.
    /// </summary>
    public int? V_D1_1_Tinto_Granel { get; set; }

    public int? V_D1_1_Tinto_Env { get; set; }

    public int? V_D1_1_Blanco_Granel { get; set; }

    public int? V_D1_1_Blanco_Env { get; set; }

    public int? V_D1_1_Totales { get; set; }

    public int? V_D1_2_Tinto_Granel { get; set; }

    public int? V_D1_2_Tinto_Env { get; set; }

    public int? V_D1_2_Blanco_Granel { get; set; }

    public int? V_D1_2_Blanco_Env { get; set; }

    public int? V_D1_2_Totales { get; set; }

    public int? V_D1_3_Tinto_Granel { get; set; }

    public int? V_D1_3_Tinto_Env { get; set; }

    public int? V_D1_3_Blanco_Granel { get; set; }

    public int? V_D1_3_Blanco_Env { get; set; }

    public int? V_D1_3_Totales { get; set; }

    /// <summary>
    /// Stored subtotal for D1. With D1_1, D1_2 and D1_3 Tinto_Granel set to 5, 7 and null, nothing
    /// here produces 12 or null; the property keeps whatever was assigned.
    /// </summary>
    public int? V_D1_Totales_Tinto_Granel { get; set; }

    public int? V_D1_Totales_Tinto_Env { get; set; }

    public int? V_D1_Totales_Blanco_Granel { get; set; }

    public int? V_D1_Totales_Blanco_Envasado { get; set; }

    public int? V_D1_Totales_Total { get; set; }

    public int? V_D2_1_Tinto_Granel { get; set; }

    public int? V_D2_1_Tinto_Env { get; set; }

    public int? V_D2_1_Blanco_Granel { get; set; }

    public int? V_D2_1_Blanco_Env { get; set; }

    public int? V_D2_1_Totales { get; set; }

    public int? V_D2_2_Tinto_Granel { get; set; }

    public int? V_D2_2_Tinto_Env { get; set; }

    public int? V_D2_2_Blanco_Granel { get; set; }

    public int? V_D2_2_Blanco_Env { get; set; }

    public int? V_D2_2_Totales { get; set; }

    public int? V_D2_Totales_Tinto_Granel { get; set; }

    public int? V_D2_Totales_Tinto_Env { get; set; }

    public int? V_D2_Totales_Blanco_Granel { get; set; }

    public int? V_D2_Totales_Blanco_Envasado { get; set; }

    public int? V_D2_Totales_Total { get; set; }

    /// <summary>
    /// D3 has no numbered parts, so its five properties are both the detail and the only figures
    /// for that sub-section.
    /// </summary>
    public int? V_D3_Tinto_Granel { get; set; }

    public int? V_D3_Tinto_Env { get; set; }

    public int? V_D3_Blanco_Granel { get; set; }

    public int? V_D3_Blanco_Env { get; set; }

    public int? V_D3_Totales { get; set; }

    public int? V_D_Totales_Tinto_Granel { get; set; }

    public int? V_D_Totales_Tinto_Env { get; set; }

    public int? V_D_Totales_Blanco_Granel { get; set; }

    public int? V_D_Totales_Blanco_Envasado { get; set; }

    public int? V_D_Totales_Total { get; set; }

    /// <summary>
    /// Sections E, F and G each carry only a Totales row in the usual four cells plus a total.
    /// Summing large values in an unchecked context wraps past int.MaxValue into negative numbers,
    /// so totals near that limit need checked arithmetic or a wider type before assignment.
    /// </summary>
    public int? V_E_Totales_Tinto_Granel { get; set; }

    public int? V_E_Totales_Tinto_Env { get; set; }

    public int? V_E_Totales_Blanco_Granel { get; set; }

    public int? V_E_Totales_Blanco_Envasado { get; set; }

    public int? V_E_Totales_Total { get; set; }

    public int? V_F_Totales_Tinto_Granel { get; set; }

    public int? V_F_Totales_Tinto_Env { get; set; }

    public int? V_F_Totales_Blanco_Granel { get; set; }

    public int? V_F_Totales_Blanco_Envasado { get; set; }

    public int? V_F_Totales_Total { get; set; }

    public int? V_G_Totales_Tinto_Granel { get; set; }

    public int? V_G_Totales_Tinto_Env { get; set; }

    public int? V_G_Totales_Blanco_Granel { get; set; }

    public int? V_G_Totales_Blanco_Envasado { get; set; }

    public int? V_G_Totales_Total { get; set; }

    /// <summary>
    /// Section H changes layout. Its rows are named DOP, IGP, VSinIG, SinIG and Totales, each with
    /// Tinto, Blanco, Sup and Totales columns and no Granel/Envasado split. Sup is just another
    /// int? beside the other columns, so a reader summing a row must choose the columns itself.
    /// </summary>
    public int? V_H_DOP_Tinto { get; set; }

    public int? V_H_DOP_Blanco { get; set; }

    public int? V_H_DOP_Sup { get; set; }

    public int? V_H_DOP_Totales { get; set; }

    public int? V_H_IGP_Tinto { get; set; }

    public int? V_H_IGP_Blanco { get; set; }

    public int? V_H_IGP_Sup { get; set; }

    public int? V_H_IGP_Totales { get; set; }

    public int? V_H_VSinIG_Tinto { get; set; }

    public int? V_H_VSinIG_Blanco { get; set; }

    public int? V_H_VSinIG_Sup { get; set; }

    public int? V_H_VSinIG_Totales { get; set; }

    public int? V_H_SinIG_Tinto { get; set; }

    public int? V_H_SinIG_Blanco { get; set; }

    public int? V_H_SinIG_Sup { get; set; }

    public int? V_H_SinIG_Totales { get; set; }

    public int? V_H_Totales_Tinto { get; set; }

    public int? V_H_Totales_Blanco { get; set; }

    public int? V_H_Totales_Sup { get; set; }

    public int? V_H_Totales_Totales { get; set; }

    public int? V_I_Dop_Tinto { get; set; }

    public int? V_I_Dop_Blanco { get; set; }

    public int? V_I_Dop_Totales { get; set; }

    public int? V_I_IGP_Tinto { get; set; }

    public int? V_I_IGP_Blanco { get; set; }

    public int? V_I_IGP_Totales { get; set; }

    public int? V_I_VSinIG_Tinto { get; set; }

    public int? V_I_VSinIG_Blanco { get; set; }

    public int? V_I_VSinIG_Totales { get; set; }

    public int? V_I_SinIG_Tinto { get; set; }

    public int? V_I_SinIG_Blanco { get; set; }

    public int? V_I_SinIG_Totales { get; set; }

    public int? V_I_Totales_Tinto { get; set; }

    public int? V_I_Totales_Blanco { get; set; }

    public int? V_I_Totales_Totales { get; set; }

    /// <summary>
    /// Section J combines H's row groups with A's Granel/Envasado cells, giving five properties per
    /// row, including its own Totales row.
    /// </summary>
    public int? V_J_DOP_Tinto_Granel { get; set; }

    public int? V_J_DOP_Tinto_Envasado { get; set; }

    public int? V_J_DOP_Blanco_Granel { get; set; }

    public int? V_J_DOP_Blanco_Envasado { get; set; }

    public int? V_J_DOP_Totales { get; set; }

    public int? V_J_IGP_Tinto_Granel { get; set; }

    public int? V_J_IGP_Tinto_Envasado { get; set; }

    public int? V_J_IGP_Blanco_Granel { get; set; }

    public int? V_J_IGP_Blanco_Envasado { get; set; }

    public int? V_J_IGP_Totales { get; set; }

    public int? V_J_VSinIG_Tinto_Granel { get; set; }

    public int? V_J_VSinIG_Tinto_Envasado { get; set; }

    public int? V_J_VSinIG_Blanco_Granel { get; set; }

    public int? V_J_VSinIG_Blanco_Envasado { get; set; }

    public int? V_J_VSinIG_Totales { get; set; }

    public int? V_J_SingIG_Tinto_Granel { get; set; }

    public int? V_J_SingIG_Tinto_Envasado { get; set; }

    public int? V_J_SingIG_Blanco_Granel { get; set; }

    public int? V_J_SingIG_Blanco_Envasado { get; set; }

    public int? V_J_SingIG_Totales { get; set; }

    public int? V_J_Totales_Tinto_Granel { get; set; }

    public int? V_J_Totales_Tinto_Envasado { get; set; }

    public int? V_J_Totales_Blanco_Granel { get; set; }

    public int? V_J_Totales_Blanco_Envasado { get; set; }

    public int? V_J_Totales_Totales { get; set; }

    /// <summary>
    /// Section K is the widest. It has four row groups (DOP, IGP, VsinIG and SinIG), each split
    /// into Int, Mer, Pais and Total sub-rows, and each sub-row holds four cells plus Totales. That
    /// gives 4 × 4 × 5 = 80 properties, followed by five V_K_Totales_ values.
    /// </summary>
    public int? V_K_DOP_Int_Tinto_Granel { get; set; }

    public int? V_K_DOP_Int_Tinto_Env { get; set; }

    public int? V_K_DOP_Int_Blanco_Granel { get; set; }

    public int? V_K_DOP_Int_Blanco_Env { get; set; }

    public int? V_K_DOP_Int_Totales { get; set; }

    public int? V_K_DOP_Mer_Tinto_Granel { get; set; }

    public int? V_K_DOP_Mer_Tinto_Env { get; set; }

    public int? V_K_DOP_Mer_Blanco_Granel { get; set; }

    public int? V_K_DOP_Mer_Blanco_Env { get; set; }

    public int? V_K_DOP_Mer_Totales { get; set; }

    public int? V_K_DOP_Pais_Tinto_Granel { get; set; }

    public int? V_K_DOP_Pais_Tinto_Env { get; set; }

    public int? V_K_DOP_Pais_Blanco_Granel { get; set; }

    public int? V_K_DOP_Pais_Blanco_Env { get; set; }

    public int? V_K_DOP_Pais_Totales { get; set; }

    /// <summary>
    /// The Total sub-row is stored beside Int, Mer and Pais, not computed from them. Changing one
    /// of those three leaves this row as it was.
    /// </summary>
    public int? V_K_DOP_Total_Tinto_Granel { get; set; }

    public int? V_K_DOP_Total_Tinto_Env { get; set; }

    public int? V_K_DOP_Total_Blanco_Granel { get; set; }

    public int? V_K_DOP_Total_Blanco_Env { get; set; }

    public int? V_K_DOP_Total_Totales { get; set; }

    public int? V_K_IGP_Int_Tinto_Granel { get; set; }

    public int? V_K_IGP_Int_Tinto_Env { get; set; }

    public int? V_K_IGP_Int_Blanco_Granel { get; set; }

    public int? V_K_IGP_Int_Blanco_Env { get; set; }

    public int? V_K_IGP_Int_Totales { get; set; }

    public int? V_K_IGP_Mer_Tinto_Granel { get; set; }

    public int? V_K_IGP_Mer_Tinto_Env { get; set; }

    public int? V_K_IGP_Mer_Blanco_Granel { get; set; }

    public int? V_K_IGP_Mer_Blanco_Env { get; set; }

    public int? V_K_IGP_Mer_Totales { get; set; }

    public int? V_K_IGP_Pais_Tinto_Granel { get; set; }

    public int? V_K_IGP_Pais_Tinto_Env { get; set; }

    public int? V_K_IGP_Pais_Blanco_Granel { get; set; }

    public int? V_K_IGP_Pais_Blanco_Env { get; set; }

    public int? V_K_IGP_Pais_Totales { get; set; }

    public int? V_K_IGP_Total_Tinto_Granel { get; set; }

    public int? V_K_IGP_Total_Tinto_Env { get; set; }

    public int? V_K_IGP_Total_Blanco_Granel { get; set; }

    public int? V_K_IGP_Total_Blanco_Env { get; set; }

    public int? V_K_IGP_Total_Totales { get; set; }

    public int? V_K_VsinIG_Int_Tinto_Granel { get; set; }

    public int? V_K_VsinIG_Int_Tinto_Env { get; set; }

    public int? V_K_VsinIG_Int_Blanco_Granel { get; set; }

    public int? V_K_VsinIG_Int_Blanco_Env { get; set; }

    public int? V_K_VsinIG_Int_Totales { get; set; }

    public int? V_K_VsinIG_Mer_Tinto_Granel { get; set; }

    public int? V_K_VsinIG_Mer_Tinto_Env { get; set; }

    public int? V_K_VsinIG_Mer_Blanco_Granel { get; set; }

    public int? V_K_VsinIG_Mer_Blanco_Env { get; set; }

    public int? V_K_VsinIG_Mer_Totales { get; set; }

    public int? V_K_VsinIG_Pais_Tinto_Granel { get; set; }

    public int? V_K_VsinIG_Pais_Tinto_Env { get; set; }

    public int? V_K_VsinIG_Pais_Blanco_Granel { get; set; }

    public int? V_K_VsinIG_Pais_Blanco_Env { get; set; }

    public int? V_K_VsinIG_Pais_Totales { get; set; }

    public int? V_K_VsinIG_Total_Tinto_Granel { get; set; }

    public int? V_K_VsinIG_Total_Tinto_Env { get; set; }

    public int? V_K_VsinIG_Total_Blanco_Granel { get; set; }

    public int? V_K_VsinIG_Total_Blanco_Env { get; set; }

    public int? V_K_VsinIG_Total_Totales { get; set; }

    public int? V_K_SinIG_Int_Tinto_Granel { get; set; }

    public int? V_K_SinIG_Int_Tinto_Env { get; set; }

    public int? V_K_SinIG_Int_Blanco_Granel { get; set; }

    public int? V_K_SinIG_Int_Blanco_Env { get; set; }

    public int? V_K_SinIG_Int_Totales { get; set; }

    public int? V_K_SinIG_Mer_Tinto_Granel { get; set; }

    public int? V_K_SinIG_Mer_Tinto_Env { get; set; }

    public int? V_K_SinIG_Mer_Blanco_Granel { get; set; }

    public int? V_K_SinIG_Mer_Blanco_Env { get; set; }

    public int? V_K_SinIG_Mer_Totales { get; set; }

    public int? V_K_SinIG_Pais_Tinto_Granel { get; set; }

    public int? V_K_SinIG_Pais_Tinto_Env { get; set; }

    public int? V_K_SinIG_Pais_Blanco_Granel { get; set; }

    public int? V_K_SinIG_Pais_Blanco_Env { get; set; }

    public int? V_K_SinIG_Pais_Totales { get; set; }

    public int? V_K_SinIG_Total_Tinto_Granel { get; set; }

    public int? V_K_SinIG_Total_Tinto_Env { get; set; }

    public int? V_K_SinIG_Total_Blanco_Granel { get; set; }

    public int? V_K_SinIG_Total_Blanco_Env { get; set; }

    public int? V_K_SinIG_Total_Totales { get; set; }

    public int? V_K_Totales_Tinto_Granel { get; set; }

    public int? V_K_Totales_Tinto_Env { get; set; }

    public int? V_K_Totales_Blanco_Granel { get; set; }

    public int? V_K_Totales_Blanco_Env { get; set; }

    /// <summary>
    /// The grand total of section K has no further segment after Totales. It is the last V_
    /// property, and the M_ group begins right after it.
    /// </summary>
    public int? V_K_Totales { get; set; }

    /// <summary>
    /// The M_ properties use a different column set: Tinto and Blanco under Msin, then Mcon, Mrec,
    /// Mfer and a total. Every row from A through F has six properties, including the D2_1, D2_2
    /// and Total_Mer_Ex rows.
    /// </summary>
    public int? M_A_Msin_Tinto { get; set; }

    public int? M_A_Msin_Blanco { get; set; }

    public int? M_A_Msin_Mcon { get; set; }

    public int? M_A_Msin_Mrec { get; set; }

    public int? M_A_Msin_Mfer { get; set; }

    public int? M_A_Totales { get; set; }

    public int? M_B_Msin_Tinto { get; set; }

    public int? M_B_Msin_Blanco { get; set; }

    public int? M_B_Msin_Mcon { get; set; }

    public int? M_B_Msin_Mrec { get; set; }

    public int? M_B_Msin_Mfer { get; set; }

    public int? M_B_Totales { get; set; }

    public int? M_C1_Msin_Tinto { get; set; }

    public int? M_C1_Msin_Blanco { get; set; }

    public int? M_C1_Msin_Mcon { get; set; }

    public int? M_C1_Msin_Mrec { get; set; }

    public int? M_C1_Msin_Mfer { get; set; }

    public int? M_C1_Totales { get; set; }

    public int? M_C2_Msin_Tinto { get; set; }

    public int? M_C2_Msin_Tlanco { get; set; }

    public int? M_C2_Msin_Mcon { get; set; }

    public int? M_C2_Msin_Mrec { get; set; }

    public int? M_C2_Msin_Mfer { get; set; }

    public int? M_C2_Totales { get; set; }

    public int? M_C3_Msin_Tinto { get; set; }

    public int? M_C3_Msin_Blanco { get; set; }

    public int? M_C3_Msin_Mcon { get; set; }

    public int? M_C3_Msin_Mrec { get; set; }

    public int? M_C3_Msin_Mfer { get; set; }

    public int? M_C3_Totales { get; set; }

    /// <summary>
    /// The M_C_ row is a separate stored row after C1 to C3. Like the V_ totals, it is not kept in
    /// step with them by this class.
    /// </summary>
    public int? M_C_Msin_Tinto { get; set; }

    public int? M_C_Msin_Blanco { get; set; }

    public int? M_C_Msin_Mcon { get; set; }

    public int? M_C_Msin_Mrec { get; set; }

    public int? M_C_Msin_Mfer { get; set; }

    public int? M_C_Totales { get; set; }

    public int? M_D1_Msin_Tinto { get; set; }

    public int? M_D1_Msin_Blanco { get; set; }

    public int? M_D1_Msin_Mcon { get; set; }

    public int? M_D1_Msin_Mrec { get; set; }

    public int? M_D1_Msin_Mfer { get; set; }

    public int? M_D1_Totales { get; set; }

    public int? M_D2_1_Msin_Tinto { get; set; }

    public int? M_D2_1_Msin_Blanco { get; set; }

    public int? M_D2_1_Msin_Mcon { get; set; }

    public int? M_D2_1_Msin_Mrec { get; set; }

    public int? M_D2_1_Msin_Mfer { get; set; }

    public int? M_D2_1_Msin_Totales { get; set; }

    public int? M_D2_2_Msin_Tinto { get; set; }

    public int? M_D2_2_Msin_Blanco { get; set; }

    public int? M_D2_2_Msin_Mcon { get; set; }

    public int? M_D2_2_Msin_Mrec { get; set; }

    public int? M_D2_2_Msin_Mfer { get; set; }

    public int? M_D2_2_Msin_Totales { get; set; }

    /// <summary>
    /// This stored subtotal sits between the D2 rows and D3 and has the same six columns. It is not
    /// derived from D2_1 or D2_2.
    /// </summary>
    public int? M_D_Total_Mer_Ex_Tinto { get; set; }

    public int? M_D_Total_Mer_Ex_Blanco { get; set; }

    public int? M_D_Total_Mer_Ex_Mcon { get; set; }

    public int? M_D_Total_Mer_Ex_Mrec { get; set; }

    public int? M_D_Total_Mer_Ex_Mfer { get; set; }

    public int? M_D_Total_Mer_Ex_Totales { get; set; }

    public int? M_D3_Msin_Tinto { get; set; }

    public int? M_D3_Msin_Blanco { get; set; }

    public int? M_D3_Msin_Mcon { get; set; }

    public int? M_D3_Msin_Mrec { get; set; }

    public int? M_D3_Msin_Mfer { get; set; }

    public int? M_D3_Totales { get; set; }

    public int? M_D_Msin_Tinto { get; set; }

    public int? M_D_Msin_Blanco { get; set; }

    public int? M_D_Msin_Mcon { get; set; }

    public int? M_D_Msin_Mrec { get; set; }

    public int? M_D_Msin_Mfer { get; set; }

    public int? M_D_Totales { get; set; }

    public int? M_E_Msin_Tinto { get; set; }

    public int? M_E_Msin_Blanco { get; set; }

    public int? M_E_Msin_Mcon { get; set; }

    public int? M_E_Msin_Mrec { get; set; }

    public int? M_E_Msin_Mfer { get; set; }

    public int? M_E_Totales { get; set; }

    public int? M_F_Msin_Tinto { get; set; }

    public int? M_F_Msin_Blanco { get; set; }

    public int? M_F_Msin_Mcon { get; set; }

    public int? M_F_Msin_Mrec { get; set; }

    public int? M_F_Msin_Mfer { get; set; }

    public int? M_F_Totales { get; set; }

    /// <summary>
    /// Section G of the M_ group has rows DOP, IGP, VSinIG, SinIG and Totales, each with Tinto,
    /// Blanco, Total, Ssup and Rend columns. These are followed by Prod, Sup and Rend rows over
    /// Mostocon, Mostorec, Mostofer and Totales.
    /// </summary>
    public int? M_G_DOP_Tinto { get; set; }

    public int? M_G_DOP_Blanco { get; set; }

    public int? M_G_DOP_Total { get; set; }

    public int? M_G_DOP_Ssup { get; set; }

    /// <summary>
    /// Held as int? like every figure, so a fractional value cannot be stored. Converting 7.9 with
    /// an explicit (int) cast gives 7, so any rounding has to happen before assignment.
    /// </summary>
    public int? M_G_DOP_Rend { get; set; }

    public int? M_G_IGP_Tinto { get; set; }

    public int? M_G_IGP_Blanco { get; set; }

    public int? M_G_IGP_Total { get; set; }

    public int? M_G_IGP_Ssup { get; set; }

    public int? M_G_IGP_Rend { get; set; }

    public int? M_G_VSinIG_Tinto { get; set; }

    public int? M_G_VSinIG_Blanco { get; set; }

    public int? M_G_VSinIG_Total { get; set; }

    public int? M_G_VSinIG_Ssup { get; set; }

    public int? M_G_VSinIG_Rend { get; set; }

    public int? M_G_SinIG_Tinto { get; set; }

    public int? M_G_SinIG_Blanco { get; set; }

    public int? M_G_SinIG_Total { get; set; }

    public int? M_G_SinIG_Ssup { get; set; }

    public int? M_G_SinIG_Rend { get; set; }

    public int? M_G_Totales_Tinto { get; set; }

    public int? M_G_Totales_Blanco { get; set; }

    public int? M_G_Totales_Total { get; set; }

    public int? M_G_Totales_Ssup { get; set; }

    public int? M_G_Totales_Rend { get; set; }

    public int? M_G_Prod_Mostocon { get; set; }

    public int? M_G_Prod_Mostorec { get; set; }

    public int? M_G_Prod_Mostofer { get; set; }

    public int? M_G_Prod_Totales { get; set; }

    public int? M_G_Sup_Mostocon { get; set; }

    public int? M_G_Sup_Mostorec { get; set; }

    public int? M_G_Sup_Mostofer { get; set; }

    public int? M_G_Sup_Totales { get; set; }

    public int? M_G_Rend_Mostocon { get; set; }

    public int? M_G_Rend_Mostorec { get; set; }

    public int? M_G_Rend_Mostofer { get; set; }

    public int? M_G_Rend_Totales { get; set; }

    /// <summary>
    /// Section H of the M_ group drops the Msin prefix but still has six properties: two Mostosin
    /// columns, then Mostocon, Mostorec, Mostofer and Totales.
    /// </summary>
    public int? M_H_Mostosin_Tinto { get; set; }

    public int? M_H_Mostosin_Blanco { get; set; }

    public int? M_H_Mostocon { get; set; }

    public int? M_H_Mostorec { get; set; }

    public int? M_H_Mostofer { get; set; }

    public int? M_H_Totales { get; set; }

    /// <summary>
    /// Both dates are nullable, and no time-zone rule or order between them is enforced here.
    /// DateTime.Kind is whatever the assigning or deserializing code supplies, so comparing
    /// Fecha_presentacion with Fecha may mix Local, Utc and Unspecified values unless the filling
    /// code normalises them.
    /// </summary>
    public DateTime? Fecha_presentacion { get; set; }

    public DateTime? Fecha { get; set; }
}
