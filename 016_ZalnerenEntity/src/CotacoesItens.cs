/*
 * Holds one set of values in memory as a plain object. The values are an int Handle, references to
 * a Cotacoes object and an Itens object, two item strings, a quantity, a long text, a flag, and
 * twelve decimal slots numbered 01 to 06 and 11 to 16, each slot with eight further decimal
 * fields. Every property reads or writes only its own private field, with no check, conversion or
 * recalculation, so any agreement between the numbers is up to the code that sets them. No
 * constructor is declared, so a new instance starts with zero decimals, a false flag, and null
 * strings and references.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity
{
	//<summary>
	// Entity para a tabela 'cotacoes_itens'
	//</summary>
    [Serializable()]
	public class CotacoesItens
	{
        #region Atributos

		/// <summary>
		/// _handle is an int, so a new instance reads 0 through Handle, and nothing in this class
		/// assigns or validates it. The class overrides neither Equals nor GetHashCode, so two
		/// instances with the same Handle are still unequal objects under the default reference
		/// comparison.
		/// </summary>
		private int _handle;
        /// <summary>
        /// _cto_handle holds a Cotacoes object, not a number, despite the Handle in its name. It is
        /// null until CtoHandle is set, so reading any member through CtoHandle on a new instance
        /// throws NullReferenceException.
        /// </summary>
        private Cotacoes _cto_handle;
        /// <summary>
        /// _ite_handle holds an Itens object in the same way. The two strings declared next are
        /// independent fields, so assigning IteHandle does not fill IteDescricao or IteComplemento,
        /// and changing them does not touch the Itens reference.
        /// </summary>
        private Itens _ite_handle;
        /// <summary>
        /// _ite_descricao and _ite_complemento start as null, so code that calls string members on
        /// them must handle null first; for example, IteDescricao.Length throws on a fresh
        /// instance.
        /// </summary>
        private string _ite_descricao;
        private string _ite_complemento;
        /// <summary>
        /// _quantidade is a decimal, so fractional amounts are kept exactly in base 10: 0.1m added
        /// three times gives exactly 0.3m, where double would not. No setter multiplies it into any
        /// price field, so with Quantidade 3 and Preco01 10, Preco01Subtotal still reads 0 until a
        /// caller sets it.
        /// </summary>
        private decimal _quantidade;
        /// <summary>
        /// _preco_01 to _preco_06 are the first group of six base slots. The second group,
        /// _preco_11 to _preco_16, is declared only after _desc_longa and _aux_proc, so field order
        /// here does not follow slot order.
        /// </summary>
        private decimal _preco_01;
        private decimal _preco_02;
        private decimal _preco_03;
        private decimal _preco_04;
        private decimal _preco_05;
        private decimal _preco_06;
        /// <summary>
        /// _desc_longa is stored with no length limit imposed by this class and stays null until
        /// DescLonga is set.
        /// </summary>
        private string _desc_longa;
        /// <summary>
        /// _aux_proc defaults to false on every new instance, and no member of this class reads or
        /// changes it other than the AuxProc property.
        /// </summary>
        private bool _aux_proc;
        /// <summary>
        /// _preco_11 to _preco_16 complete the twelve base slots. Every per-slot family below has
        /// one field for each of these twelve numbers and none for 07 to 10, so loops or mappings
        /// over slots must use exactly 01–06 and 11–16.
        /// </summary>
        private decimal _preco_11;
        private decimal _preco_12;
        private decimal _preco_13;
        private decimal _preco_14;
        private decimal _preco_15;
        private decimal _preco_16;
        /// <summary>
        /// Eight families of twelve fields each follow, 96 decimals in all: subtotal, vlrdesc,
        /// percdesc, total, vlrunit, vlrdescrat, totalcomrateio and vlrunitcomrateio. Within every
        /// family the declaration order interleaves the slots as 01, 11, 02, 12 and so on up to 06,
        /// 16, unlike the base prices above.
        /// </summary>
        private decimal _preco01_subtotal;
        private decimal _preco11_subtotal;
        private decimal _preco02_subtotal;
        private decimal _preco12_subtotal;
        private decimal _preco03_subtotal;
        private decimal _preco13_subtotal;
        private decimal _preco04_subtotal;
        private decimal _preco14_subtotal;
        private decimal _preco05_subtotal;
        private decimal _preco15_subtotal;
        private decimal _preco06_subtotal;
        private decimal _preco16_subtotal;
        /// <summary>
        /// The vlrdesc fields are independent of the percdesc fields below. Setting Preco01Percdesc
        /// to 10 leaves Preco01Vlrdesc at whatever it held, so a caller that wants the two to agree
        /// must set both itself.
        /// </summary>
        private decimal _preco01_vlrdesc;
        private decimal _preco11_vlrdesc;
        private decimal _preco02_vlrdesc;
        private decimal _preco12_vlrdesc;
        private decimal _preco03_vlrdesc;
        private decimal _preco13_vlrdesc;
        private decimal _preco04_vlrdesc;
        private decimal _preco14_vlrdesc;
        private decimal _preco05_vlrdesc;
        private decimal _preco15_vlrdesc;
        private decimal _preco06_vlrdesc;
        private decimal _preco16_vlrdesc;
        /// <summary>
        /// Percdesc values have no range check: negative numbers and values of any size are stored
        /// as given, and the scale in use is fixed only by the code that writes them.
        /// </summary>
        private decimal _preco01_percdesc;
        private decimal _preco11_percdesc;
        private decimal _preco02_percdesc;
        private decimal _preco12_percdesc;
        private decimal _preco03_percdesc;
        private decimal _preco13_percdesc;
        private decimal _preco04_percdesc;
        private decimal _preco14_percdesc;
        private decimal _preco05_percdesc;
        private decimal _preco15_percdesc;
        private decimal _preco06_percdesc;
        private decimal _preco16_percdesc;
        /// <summary>
        /// Total fields are stored, not computed. Reading Preco02Total returns the last value
        /// assigned even if Preco02Subtotal or Preco02Vlrdesc changed afterwards, so an old value
        /// persists until it is reassigned.
        /// </summary>
        private decimal _preco01_total;
        private decimal _preco11_total;
        private decimal _preco02_total;
        private decimal _preco12_total;
        private decimal _preco03_total;
        private decimal _preco13_total;
        private decimal _preco04_total;
        private decimal _preco14_total;
        private decimal _preco05_total;
        private decimal _preco15_total;
        private decimal _preco06_total;
        private decimal _preco16_total;
        /// <summary>
        /// Decimal division by zero throws DivideByZeroException, and decimal overflow throws
        /// OverflowException even in unchecked code. Arithmetic on these fields therefore fails
        /// with an exception rather than producing infinity or a wrapped value; with Quantidade
        /// still at its default of 0, dividing any of them by it throws.
        /// </summary>
        private decimal _preco01_vlrunit;
        private decimal _preco11_vlrunit;
        private decimal _preco02_vlrunit;
        private decimal _preco12_vlrunit;
        private decimal _preco03_vlrunit;
        private decimal _preco13_vlrunit;
        private decimal _preco04_vlrunit;
        private decimal _preco14_vlrunit;
        private decimal _preco05_vlrunit;
        private decimal _preco15_vlrunit;
        private decimal _preco06_vlrunit;
        private decimal _preco16_vlrunit;
        /// <summary>
        /// The vlrdescrat family uses the same slot numbering as the two comrateio families after
        /// it. The class links none of them, so Preco05Vlrdescrat and Preco05Totalcomrateio can
        /// hold any pair of values.
        /// </summary>
        private decimal _preco01_vlrdescrat;
        private decimal _preco11_vlrdescrat;
        private decimal _preco02_vlrdescrat;
        private decimal _preco12_vlrdescrat;
        private decimal _preco03_vlrdescrat;
        private decimal _preco13_vlrdescrat;
        private decimal _preco04_vlrdescrat;
        private decimal _preco14_vlrdescrat;
        private decimal _preco05_vlrdescrat;
        private decimal _preco15_vlrdescrat;
        private decimal _preco06_vlrdescrat;
        private decimal _preco16_vlrdescrat;
        /// <summary>
        /// Decimal keeps up to 28 or 29 significant digits and preserves the scale it is given, so
        /// 10.50m is read back as 10.50, not 10.5. Equality still treats 10.50m and 10.5m as equal,
        /// so only formatting sees the difference.
        /// </summary>
        private decimal _preco01_totalcomrateio;
        private decimal _preco11_totalcomrateio;
        private decimal _preco02_totalcomrateio;
        private decimal _preco12_totalcomrateio;
        private decimal _preco03_totalcomrateio;
        private decimal _preco13_totalcomrateio;
        private decimal _preco04_totalcomrateio;
        private decimal _preco14_totalcomrateio;
        private decimal _preco05_totalcomrateio;
        private decimal _preco15_totalcomrateio;
        private decimal _preco06_totalcomrateio;
        private decimal _preco16_totalcomrateio;
        /// <summary>
        /// The vlrunitcomrateio fields close the eight per-slot families. Adding a ninth family
        /// means one field and one property for each of the twelve slots; keeping the 01, 11, 02,
        /// 12 declaration order preserves the existing grouping.
        /// </summary>
        private decimal _preco01_vlrunitcomrateio;
        private decimal _preco11_vlrunitcomrateio;
        private decimal _preco02_vlrunitcomrateio;
        private decimal _preco12_vlrunitcomrateio;
        private decimal _preco03_vlrunitcomrateio;
        private decimal _preco13_vlrunitcomrateio;
        private decimal _preco04_vlrunitcomrateio;
        private decimal _preco14_vlrunitcomrateio;
        private decimal _preco05_vlrunitcomrateio;
        private decimal _preco15_vlrunitcomrateio;
        private decimal _preco06_vlrunitcomrateio;
        private decimal _preco16_vlrunitcomrateio;

        #endregion
        #region Construtores
        #endregion
        #region Propriedades

        /// <summary>
        /// Handle passes values straight through, so 0 and negative numbers are accepted. Because
        /// the property is virtual and the class is not sealed, a derived class may override either
        /// accessor.
        /// </summary>
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        /// <summary>
        /// Setting CtoHandle to null is allowed and just clears this field; the setter updates
        /// nothing on the Cotacoes side.
        /// </summary>
        public virtual Cotacoes CtoHandle
        {
            get { return _cto_handle; }
            set { _cto_handle = value; }
        }

        /// <summary>
        /// Because the class carries [Serializable], BinaryFormatter-style serialization writes the
        /// private fields by name and follows references. It succeeds only when the objects in
        /// IteHandle and CtoHandle are themselves serializable or null, and renaming a field stops
        /// previously serialized data from mapping onto it.
        /// </summary>
        public virtual Itens IteHandle
        {
            get { return _ite_handle; }
            set { _ite_handle = value; }
        }

        /// <summary>
        /// The setter stores the string as given, including null and whitespace, with no trimming
        /// or length check; the same holds for IteComplemento and DescLonga.
        /// </summary>
        public virtual string IteDescricao
        {
            get { return _ite_descricao; }
            set { _ite_descricao = value; }
        }

        public virtual string IteComplemento
        {
            get { return _ite_complemento; }
            set { _ite_complemento = value; }
        }

        /// <summary>
        /// The setter accepts zero and negative quantities; nothing here rejects them or recomputes
        /// any price field.
        /// </summary>
        public virtual decimal Quantidade
        {
            get { return _quantidade; }
            set { _quantidade = value; }
        }

        /// <summary>
        /// Each of the twelve base price properties, Preco01 to Preco06 and Preco11 to Preco16, is
        /// a plain accessor. None of them updates the matching subtotal, total or comrateio fields,
        /// so writing Preco01 = 12.5 leaves Preco01Total at its previous value.
        /// </summary>
        public virtual decimal Preco01
        {
            get { return _preco_01; }
            set { _preco_01 = value; }
        }

        public virtual decimal Preco02
        {
            get { return _preco_02; }
            set { _preco_02 = value; }
        }

        public virtual decimal Preco03
        {
            get { return _preco_03; }
            set { _preco_03 = value; }
        }

        public virtual decimal Preco04
        {
            get { return _preco_04; }
            set { _preco_04 = value; }
        }

        public virtual decimal Preco05
        {
            get { return _preco_05; }
            set { _preco_05 = value; }
        }

        public virtual decimal Preco06
        {
            get { return _preco_06; }
            set { _preco_06 = value; }
        }

        public virtual string DescLonga
        {
            get { return _desc_longa; }
            set { _desc_longa = value; }
        }

        /// <summary>
        /// AuxProc exposes the flag directly; its value is only what the last caller stored, or
        /// false on a new instance.
        /// </summary>
        public virtual bool AuxProc
        {
            get { return _aux_proc; }
            set { _aux_proc = value; }
        }

        public virtual decimal Preco11
        {
            get { return _preco_11; }
            set { _preco_11 = value; }
        }

        public virtual decimal Preco12
        {
            get { return _preco_12; }
            set { _preco_12 = value; }
        }

        public virtual decimal Preco13
        {
            get { return _preco_13; }
            set { _preco_13 = value; }
        }

        public virtual decimal Preco14
        {
            get { return _preco_14; }
            set { _preco_14 = value; }
        }

        public virtual decimal Preco15
        {
            get { return _preco_15; }
            set { _preco_15 = value; }
        }

        public virtual decimal Preco16
        {
            get { return _preco_16; }
            set { _preco_16 = value; }
        }

        /// <summary>
        /// The family properties drop the underscores from the field name and capitalise each part,
        /// so _preco03_vlrdescrat surfaces as Preco03Vlrdescrat. A new slot or family needs both
        /// names spelled consistently, because nothing checks that a property reads the right
        /// field.
        /// </summary>
        public virtual decimal Preco01Subtotal
        {
            get { return _preco01_subtotal; }
            set { _preco01_subtotal = value; }
        }

        public virtual decimal Preco11Subtotal
        {
            get { return _preco11_subtotal; }
            set { _preco11_subtotal = value; }
        }

        public virtual decimal Preco02Subtotal
        {
            get { return _preco02_subtotal; }
            set { _preco02_subtotal = value; }
        }

        public virtual decimal Preco12Subtotal
        {
            get { return _preco12_subtotal; }
            set { _preco12_subtotal = value; }
        }

        public virtual decimal Preco03Subtotal
        {
            get { return _preco03_subtotal; }
            set { _preco03_subtotal = value; }
        }

        public virtual decimal Preco13Subtotal
        {
            get { return _preco13_subtotal; }
            set { _preco13_subtotal = value; }
        }

        public virtual decimal Preco04Subtotal
        {
            get { return _preco04_subtotal; }
            set { _preco04_subtotal = value; }
        }

        public virtual decimal Preco14Subtotal
        {
            get { return _preco14_subtotal; }
            set { _preco14_subtotal = value; }
        }

        public virtual decimal Preco05Subtotal
        {
            get { return _preco05_subtotal; }
            set { _preco05_subtotal = value; }
        }

        public virtual decimal Preco15Subtotal
        {
            get { return _preco15_subtotal; }
            set { _preco15_subtotal = value; }
        }

        public virtual decimal Preco06Subtotal
        {
            get { return _preco06_subtotal; }
            set { _preco06_subtotal = value; }
        }

        public virtual decimal Preco16Subtotal
        {
            get { return _preco16_subtotal; }
            set { _preco16_subtotal = value; }
        }

        public virtual decimal Preco01Vlrdesc
        {
            get { return _preco01_vlrdesc; }
            set { _preco01_vlrdesc = value; }
        }

        public virtual decimal Preco11Vlrdesc
        {
            get { return _preco11_vlrdesc; }
            set { _preco11_vlrdesc = value; }
        }

        public virtual decimal Preco02Vlrdesc
        {
            get { return _preco02_vlrdesc; }
            set { _preco02_vlrdesc = value; }
        }

        public virtual decimal Preco12Vlrdesc
        {
            get { return _preco12_vlrdesc; }
            set { _preco12_vlrdesc = value; }
        }

        public virtual decimal Preco03Vlrdesc
        {
            get { return _preco03_vlrdesc; }
            set { _preco03_vlrdesc = value; }
        }

        public virtual decimal Preco13Vlrdesc
        {
            get { return _preco13_vlrdesc; }
            set { _preco13_vlrdesc = value; }
        }

        public virtual decimal Preco04Vlrdesc
        {
            get { return _preco04_vlrdesc; }
            set { _preco04_vlrdesc = value; }
        }

        public virtual decimal Preco14Vlrdesc
        {
            get { return _preco14_vlrdesc; }
            set { _preco14_vlrdesc = value; }
        }

        public virtual decimal Preco05Vlrdesc
        {
            get { return _preco05_vlrdesc; }
            set { _preco05_vlrdesc = value; }
        }

        public virtual decimal Preco15Vlrdesc
        {
            get { return _preco15_vlrdesc; }
            set { _preco15_vlrdesc = value; }
        }

        public virtual decimal Preco06Vlrdesc
        {
            get { return _preco06_vlrdesc; }
            set { _preco06_vlrdesc = value; }
        }

        public virtual decimal Preco16Vlrdesc
        {
            get { return _preco16_vlrdesc; }
            set { _preco16_vlrdesc = value; }
        }

        public virtual decimal Preco01Percdesc
        {
            get { return _preco01_percdesc; }
            set { _preco01_percdesc = value; }
        }

        public virtual decimal Preco11Percdesc
        {
            get { return _preco11_percdesc; }
            set { _preco11_percdesc = value; }
        }

        public virtual decimal Preco02Percdesc
        {
            get { return _preco02_percdesc; }
            set { _preco02_percdesc = value; }
        }

        public virtual decimal Preco12Percdesc
        {
            get { return _preco12_percdesc; }
            set { _preco12_percdesc = value; }
        }

        public virtual decimal Preco03Percdesc
        {
            get { return _preco03_percdesc; }
            set { _preco03_percdesc = value; }
        }

        public virtual decimal Preco13Percdesc
        {
            get { return _preco13_percdesc; }
            set { _preco13_percdesc = value; }
        }

        public virtual decimal Preco04Percdesc
        {
            get { return _preco04_percdesc; }
            set { _preco04_percdesc = value; }
        }

        public virtual decimal Preco14Percdesc
        {
            get { return _preco14_percdesc; }
            set { _preco14_percdesc = value; }
        }

        public virtual decimal Preco05Percdesc
        {
            get { return _preco05_percdesc; }
            set { _preco05_percdesc = value; }
        }

        public virtual decimal Preco15Percdesc
        {
            get { return _preco15_percdesc; }
            set { _preco15_percdesc = value; }
        }

        public virtual decimal Preco06Percdesc
        {
            get { return _preco06_percdesc; }
            set { _preco06_percdesc = value; }
        }

        public virtual decimal Preco16Percdesc
        {
            get { return _preco16_percdesc; }
            set { _preco16_percdesc = value; }
        }

        /// <summary>
        /// Reading a Total property never triggers a calculation. A caller that changes Quantidade
        /// or a base price must also reassign each dependent field it relies on before reading them
        /// back.
        /// </summary>
        public virtual decimal Preco01Total
        {
            get { return _preco01_total; }
            set { _preco01_total = value; }
        }

        public virtual decimal Preco11Total
        {
            get { return _preco11_total; }
            set { _preco11_total = value; }
        }

        public virtual decimal Preco02Total
        {
            get { return _preco02_total; }
            set { _preco02_total = value; }
        }

        public virtual decimal Preco12Total
        {
            get { return _preco12_total; }
            set { _preco12_total = value; }
        }

        public virtual decimal Preco03Total
        {
            get { return _preco03_total; }
            set { _preco03_total = value; }
        }

        public virtual decimal Preco13Total
        {
            get { return _preco13_total; }
            set { _preco13_total = value; }
        }

        public virtual decimal Preco04Total
        {
            get { return _preco04_total; }
            set { _preco04_total = value; }
        }

        public virtual decimal Preco14Total
        {
            get { return _preco14_total; }
            set { _preco14_total = value; }
        }

        public virtual decimal Preco05Total
        {
            get { return _preco05_total; }
            set { _preco05_total = value; }
        }

        public virtual decimal Preco15Total
        {
            get { return _preco15_total; }
            set { _preco15_total = value; }
        }

        public virtual decimal Preco06Total
        {
            get { return _preco06_total; }
            set { _preco06_total = value; }
        }

        public virtual decimal Preco16Total
        {
            get { return _preco16_total; }
            set { _preco16_total = value; }
        }

        public virtual decimal Preco01Vlrunit
        {
            get { return _preco01_vlrunit; }
            set { _preco01_vlrunit = value; }
        }

        public virtual decimal Preco11Vlrunit
        {
            get { return _preco11_vlrunit; }
            set { _preco11_vlrunit = value; }
        }

        public virtual decimal Preco02Vlrunit
        {
            get { return _preco02_vlrunit; }
            set { _preco02_vlrunit = value; }
        }

        public virtual decimal Preco12Vlrunit
        {
            get { return _preco12_vlrunit; }
            set { _preco12_vlrunit = value; }
        }

        public virtual decimal Preco03Vlrunit
        {
            get { return _preco03_vlrunit; }
            set { _preco03_vlrunit = value; }
        }

        public virtual decimal Preco13Vlrunit
        {
            get { return _preco13_vlrunit; }
            set { _preco13_vlrunit = value; }
        }

        public virtual decimal Preco04Vlrunit
        {
            get { return _preco04_vlrunit; }
            set { _preco04_vlrunit = value; }
        }

        public virtual decimal Preco14Vlrunit
        {
            get { return _preco14_vlrunit; }
            set { _preco14_vlrunit = value; }
        }

        public virtual decimal Preco05Vlrunit
        {
            get { return _preco05_vlrunit; }
            set { _preco05_vlrunit = value; }
        }

        public virtual decimal Preco15Vlrunit
        {
            get { return _preco15_vlrunit; }
            set { _preco15_vlrunit = value; }
        }

        public virtual decimal Preco06Vlrunit
        {
            get { return _preco06_vlrunit; }
            set { _preco06_vlrunit = value; }
        }

        public virtual decimal Preco16Vlrunit
        {
            get { return _preco16_vlrunit; }
            set { _preco16_vlrunit = value; }
        }

        /// <summary>
        /// The getters return the field as stored, with no rounding, so any rounding to a fixed
        /// number of decimal places must be applied by the caller before or after assignment.
        /// </summary>
        public virtual decimal Preco01Vlrdescrat
        {
            get { return _preco01_vlrdescrat; }
            set { _preco01_vlrdescrat = value; }
        }

        public virtual decimal Preco11Vlrdescrat
        {
            get { return _preco11_vlrdescrat; }
            set { _preco11_vlrdescrat = value; }
        }

        public virtual decimal Preco02Vlrdescrat
        {
            get { return _preco02_vlrdescrat; }
            set { _preco02_vlrdescrat = value; }
        }

        public virtual decimal Preco12Vlrdescrat
        {
            get { return _preco12_vlrdescrat; }
            set { _preco12_vlrdescrat = value; }
        }

        public virtual decimal Preco03Vlrdescrat
        {
            get { return _preco03_vlrdescrat; }
            set { _preco03_vlrdescrat = value; }
        }

        public virtual decimal Preco13Vlrdescrat
        {
            get { return _preco13_vlrdescrat; }
            set { _preco13_vlrdescrat = value; }
        }

        public virtual decimal Preco04Vlrdescrat
        {
            get { return _preco04_vlrdescrat; }
            set { _preco04_vlrdescrat = value; }
        }

        public virtual decimal Preco14Vlrdescrat
        {
            get { return _preco14_vlrdescrat; }
            set { _preco14_vlrdescrat = value; }
        }

        public virtual decimal Preco05Vlrdescrat
        {
            get { return _preco05_vlrdescrat; }
            set { _preco05_vlrdescrat = value; }
        }

        public virtual decimal Preco15Vlrdescrat
        {
            get { return _preco15_vlrdescrat; }
            set { _preco15_vlrdescrat = value; }
        }

        public virtual decimal Preco06Vlrdescrat
        {
            get { return _preco06_vlrdescrat; }
            set { _preco06_vlrdescrat = value; }
        }

        public virtual decimal Preco16Vlrdescrat
        {
            get { return _preco16_vlrdescrat; }
            set { _preco16_vlrdescrat = value; }
        }

        public virtual decimal Preco01Totalcomrateio
        {
            get { return _preco01_totalcomrateio; }
            set { _preco01_totalcomrateio = value; }
        }

        public virtual decimal Preco11Totalcomrateio
        {
            get { return _preco11_totalcomrateio; }
            set { _preco11_totalcomrateio = value; }
        }

        public virtual decimal Preco02Totalcomrateio
        {
            get { return _preco02_totalcomrateio; }
            set { _preco02_totalcomrateio = value; }
        }

        public virtual decimal Preco12Totalcomrateio
        {
            get { return _preco12_totalcomrateio; }
            set { _preco12_totalcomrateio = value; }
        }

        public virtual decimal Preco03Totalcomrateio
        {
            get { return _preco03_totalcomrateio; }
            set { _preco03_totalcomrateio = value; }
        }

        public virtual decimal Preco13Totalcomrateio
        {
            get { return _preco13_totalcomrateio; }
            set { _preco13_totalcomrateio = value; }
        }

        public virtual decimal Preco04Totalcomrateio
        {
            get { return _preco04_totalcomrateio; }
            set { _preco04_totalcomrateio = value; }
        }

        public virtual decimal Preco14Totalcomrateio
        {
            get { return _preco14_totalcomrateio; }
            set { _preco14_totalcomrateio = value; }
        }

        public virtual decimal Preco05Totalcomrateio
        {
            get { return _preco05_totalcomrateio; }
            set { _preco05_totalcomrateio = value; }
        }

        public virtual decimal Preco15Totalcomrateio
        {
            get { return _preco15_totalcomrateio; }
            set { _preco15_totalcomrateio = value; }
        }

        public virtual decimal Preco06Totalcomrateio
        {
            get { return _preco06_totalcomrateio; }
            set { _preco06_totalcomrateio = value; }
        }

        public virtual decimal Preco16Totalcomrateio
        {
            get { return _preco16_totalcomrateio; }
            set { _preco16_totalcomrateio = value; }
        }

        /// <summary>
        /// Every property from here to the end follows the same pattern as the families above,
        /// reading and writing one field each without side effects, so setters may be called in any
        /// order.
        /// </summary>
        public virtual decimal Preco01Vlrunitcomrateio
        {
            get { return _preco01_vlrunitcomrateio; }
            set { _preco01_vlrunitcomrateio = value; }
        }

        public virtual decimal Preco11Vlrunitcomrateio
        {
            get { return _preco11_vlrunitcomrateio; }
            set { _preco11_vlrunitcomrateio = value; }
        }

        public virtual decimal Preco02Vlrunitcomrateio
        {
            get { return _preco02_vlrunitcomrateio; }
            set { _preco02_vlrunitcomrateio = value; }
        }

        public virtual decimal Preco12Vlrunitcomrateio
        {
            get { return _preco12_vlrunitcomrateio; }
            set { _preco12_vlrunitcomrateio = value; }
        }

        public virtual decimal Preco03Vlrunitcomrateio
        {
            get { return _preco03_vlrunitcomrateio; }
            set { _preco03_vlrunitcomrateio = value; }
        }

        public virtual decimal Preco13Vlrunitcomrateio
        {
            get { return _preco13_vlrunitcomrateio; }
            set { _preco13_vlrunitcomrateio = value; }
        }

        public virtual decimal Preco04Vlrunitcomrateio
        {
            get { return _preco04_vlrunitcomrateio; }
            set { _preco04_vlrunitcomrateio = value; }
        }

        public virtual decimal Preco14Vlrunitcomrateio
        {
            get { return _preco14_vlrunitcomrateio; }
            set { _preco14_vlrunitcomrateio = value; }
        }

        public virtual decimal Preco05Vlrunitcomrateio
        {
            get { return _preco05_vlrunitcomrateio; }
            set { _preco05_vlrunitcomrateio = value; }
        }

        public virtual decimal Preco15Vlrunitcomrateio
        {
            get { return _preco15_vlrunitcomrateio; }
            set { _preco15_vlrunitcomrateio = value; }
        }

        public virtual decimal Preco06Vlrunitcomrateio
        {
            get { return _preco06_vlrunitcomrateio; }
            set { _preco06_vlrunitcomrateio = value; }
        }

        /// <summary>
        /// Preco16Vlrunitcomrateio is the last of the 96 per-slot properties. Like the rest, it
        /// returns exactly the stored decimal, so two instances compared field by field differ only
        /// where callers assigned different values.
        /// </summary>
        public virtual decimal Preco16Vlrunitcomrateio
        {
            get { return _preco16_vlrunitcomrateio; }
            set { _preco16_vlrunitcomrateio = value; }
        }

		#endregion
    }
}
