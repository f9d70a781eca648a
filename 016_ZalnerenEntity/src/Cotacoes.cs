/*
 * Holds one record as plain state: every public property reads and writes its own private field
 * with no checks, conversions or side effects, so a value set is returned unchanged. The fields
 * fall into scalar header data, references to other entities, and repeated groups numbered 01 to
 * 06 and 11 to 16, where the same number across groups marks one slot. No member computes anything
 * from another, so related values such as amounts and totals stay consistent only if callers write
 * them together. There is no constructor, so a new instance starts with every field at its type's
 * default.
 */
using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// The attribute lets formatters that honor it serialize the private fields, including the
    /// referenced Pessoas, SigFiliais and Vendedores objects; BinaryFormatter throws
    /// SerializationException if any non-null referenced object's type is not serializable, and it
    /// records field names, so renaming a field changes the stored form.
    /// </summary>
    [Serializable]
    public class Cotacoes
    {
        /// <summary>
        /// An int, so it reads 0 on a new instance until something assigns it; code that treats 0
        /// as "not yet assigned" relies on that default.
        /// </summary>
        private int _handle;
        private string _codigo_externo;
        private string _tipo_cotacao;
        /// <summary>
        /// The nullable DateTime fields can hold null to mean no date, unlike the decimal and int
        /// fields, where 0 is both the default and an ordinary value.
        /// </summary>
        private DateTime? _data;
        /// <summary>
        /// PesRequisito and the six numbered supplier slots share the Pessoas type, and nothing
        /// stops the same instance from being assigned to several slots at once.
        /// </summary>
        private Pessoas _pes_requisito;
        /// <summary>
        /// Slots 01 to 06 are independent fields, so an empty slot is simply null and later slots
        /// can be filled while earlier ones stay null.
        /// </summary>
        private Pessoas _fornecedor_01;
        private Pessoas _fornecedor_02;
        private Pessoas _fornecedor_03;
        private Pessoas _fornecedor_04;
        private Pessoas _fornecedor_05;
        private Pessoas _fornecedor_06;
        /// <summary>
        /// These two dates are stored separately and nothing here enforces any order or exclusivity
        /// between them, or between them and Data.
        /// </summary>
        private DateTime? _dt_baixa;
        private DateTime? _dt_canc;
        /// <summary>
        /// The CndHandle slots do not share one type: 01, 03, 04 and 11 to 16 are int, while 02, 05
        /// and 06 are string, so code that loops over the slots by number must read each through
        /// its own declared type.
        /// </summary>
        private int _cnd_handle_01;
        private string _cnd_handle_02;
        private int _cnd_handle_03;
        private int _cnd_handle_04;
        private string _cnd_handle_05;
        private string _cnd_handle_06;
        /// <summary>
        /// Each numbered Frete, Ipi and Desconto field belongs to the slot with the same suffix;
        /// all are decimal and start at 0, so an untouched slot reads as a zero amount.
        /// </summary>
        private decimal _frete_01;
        private decimal _frete_02;
        private decimal _frete_03;
        private decimal _frete_04;
        private decimal _frete_05;
        private decimal _frete_06;
        private decimal _ipi_01;
        private decimal _ipi_02;
        private decimal _ipi_03;
        private decimal _ipi_04;
        private decimal _ipi_05;
        private decimal _ipi_06;
        /// <summary>
        /// Desconto01 to 06 and Desconto11 to 16 are separate fields; writing one of a pair leaves
        /// the other unchanged.
        /// </summary>
        private decimal _desconto_01;
        private decimal _desconto_02;
        private decimal _desconto_03;
        private decimal _desconto_04;
        private decimal _desconto_05;
        private decimal _desconto_06;
        /// <summary>
        /// Delivery terms per slot are free text rather than dates, so no parsing or range check is
        /// applied when they are set.
        /// </summary>
        private string _prazo_entrega_01;
        private string _prazo_entrega_02;
        private string _prazo_entrega_03;
        private string _prazo_entrega_04;
        private string _prazo_entrega_05;
        private string _prazo_entrega_06;
        private string _aplicacao;
        private string _observacao;
        private string _nome_autorizacao;
        private DateTime? _data_autorizacao;
        /// <summary>
        /// A second numbered series runs 11 to 16, matching 01 to 06 by last digit; Desconto,
        /// CndHandle, Subtotal and Total each have both series, while Frete, Ipi, PrazoEntrega,
        /// Email and DataHoraEnvio have only 01 to 06.
        /// </summary>
        private decimal _desconto_11;
        private decimal _desconto_12;
        private decimal _desconto_13;
        private decimal _desconto_14;
        private decimal _desconto_15;
        private decimal _desconto_16;
        private int _cnd_handle_11;
        private int _cnd_handle_12;
        private int _cnd_handle_13;
        private int _cnd_handle_14;
        private int _cnd_handle_15;
        private int _cnd_handle_16;
        /// <summary>
        /// Subtotals are stored values, not derived ones: setting Frete01, Ipi01 or Desconto01 does
        /// not change Subtotal01, so whoever edits an amount must also write the subtotal.
        /// </summary>
        private decimal _subtotal_01;
        private decimal _subtotal_02;
        private decimal _subtotal_03;
        private decimal _subtotal_04;
        private decimal _subtotal_05;
        private decimal _subtotal_06;
        private decimal _subtotal_11;
        private decimal _subtotal_12;
        private decimal _subtotal_13;
        private decimal _subtotal_14;
        private decimal _subtotal_15;
        private decimal _subtotal_16;
        /// <summary>
        /// Totals are likewise stored as given; for example, with Subtotal01 at 100 and Frete01 at
        /// 10, Total01 still reads 0 until a caller assigns it.
        /// </summary>
        private decimal _total_01;
        private decimal _total_02;
        private decimal _total_03;
        private decimal _total_04;
        private decimal _total_05;
        private decimal _total_06;
        private decimal _total_11;
        private decimal _total_12;
        private decimal _total_13;
        private decimal _total_14;
        private decimal _total_15;
        private decimal _total_16;
        /// <summary>
        /// Each Email slot pairs by suffix with a supplier slot and a DataHoraEnvio slot, but the
        /// three are not linked in code and can disagree.
        /// </summary>
        private string _email_01;
        private string _email_02;
        private string _email_03;
        private string _email_04;
        private string _email_05;
        private string _email_06;
        /// <summary>
        /// A null send time is distinct from any real timestamp, so it can mark a slot that has no
        /// recorded send.
        /// </summary>
        private DateTime? _data_hora_envio_01;
        private DateTime? _data_hora_envio_02;
        private DateTime? _data_hora_envio_03;
        private DateTime? _data_hora_envio_04;
        private DateTime? _data_hora_envio_05;
        private DateTime? _data_hora_envio_06;
        /// <summary>
        /// The status is an unrestricted string; any value, including null or empty, is accepted
        /// and kept as written.
        /// </summary>
        private string _cotacao_status;
        /// <summary>
        /// These two references start null, like all the other reference-typed fields, and stay
        /// null until assigned.
        /// </summary>
        private SigFiliais _fil_handle;
        private Vendedores _ven_handle;


        /// <summary>
        /// The property is virtual, as is every property here, so a subclass may override the
        /// accessor and return something other than the field; code that needs the raw stored value
        /// cannot assume the base getter runs.
        /// </summary>
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual string CodigoExterno
        {
            get { return _codigo_externo; }
            set { _codigo_externo = value; }
        }

        public virtual string TipoCotacao
        {
            get { return _tipo_cotacao; }
            set { _tipo_cotacao = value; }
        }

        public virtual DateTime? Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public virtual Pessoas PesRequisito
        {
            get { return _pes_requisito; }
            set { _pes_requisito = value; }
        }

        /// <summary>
        /// The setter accepts null, which clears the slot; no other field is reset when a supplier
        /// is replaced, so the slot's amounts, email and send time remain from before.
        /// </summary>
        public virtual Pessoas Fornecedor01
        {
            get { return _fornecedor_01; }
            set { _fornecedor_01 = value; }
        }

        public virtual Pessoas Fornecedor02
        {
            get { return _fornecedor_02; }
            set { _fornecedor_02 = value; }
        }

        public virtual Pessoas Fornecedor03
        {
            get { return _fornecedor_03; }
            set { _fornecedor_03 = value; }
        }

        public virtual Pessoas Fornecedor04
        {
            get { return _fornecedor_04; }
            set { _fornecedor_04 = value; }
        }

        public virtual Pessoas Fornecedor05
        {
            get { return _fornecedor_05; }
            set { _fornecedor_05 = value; }
        }

        public virtual Pessoas Fornecedor06
        {
            get { return _fornecedor_06; }
            set { _fornecedor_06 = value; }
        }

        public virtual DateTime? DtBaixa
        {
            get { return _dt_baixa; }
            set { _dt_baixa = value; }
        }

        public virtual DateTime? DtCanc
        {
            get { return _dt_canc; }
            set { _dt_canc = value; }
        }

        /// <summary>
        /// Reads and writes the int slot 01 directly; 0 is both its default and a storable value,
        /// so an unset slot cannot be told apart from one explicitly set to 0.
        /// </summary>
        public virtual int CndHandle01
        {
            get { return _cnd_handle_01; }
            set { _cnd_handle_01 = value; }
        }

        /// <summary>
        /// Slot 02 holds a string and defaults to null, so unlike slot 01 an unset value is null
        /// rather than 0.
        /// </summary>
        public virtual string CndHandle02
        {
            get { return _cnd_handle_02; }
            set { _cnd_handle_02 = value; }
        }

        public virtual int CndHandle03
        {
            get { return _cnd_handle_03; }
            set { _cnd_handle_03 = value; }
        }

        public virtual int CndHandle04
        {
            get { return _cnd_handle_04; }
            set { _cnd_handle_04 = value; }
        }

        public virtual string CndHandle05
        {
            get { return _cnd_handle_05; }
            set { _cnd_handle_05 = value; }
        }

        public virtual string CndHandle06
        {
            get { return _cnd_handle_06; }
            set { _cnd_handle_06 = value; }
        }

        /// <summary>
        /// Any decimal is accepted, including negative values, with no rounding applied on the way
        /// in or out.
        /// </summary>
        public virtual decimal Frete01
        {
            get { return _frete_01; }
            set { _frete_01 = value; }
        }

        public virtual decimal Frete02
        {
            get { return _frete_02; }
            set { _frete_02 = value; }
        }

        public virtual decimal Frete03
        {
            get { return _frete_03; }
            set { _frete_03 = value; }
        }

        public virtual decimal Frete04
        {
            get { return _frete_04; }
            set { _frete_04 = value; }
        }

        public virtual decimal Frete05
        {
            get { return _frete_05; }
            set { _frete_05 = value; }
        }

        public virtual decimal Frete06
        {
            get { return _frete_06; }
            set { _frete_06 = value; }
        }

        public virtual decimal Ipi01
        {
            get { return _ipi_01; }
            set { _ipi_01 = value; }
        }

        public virtual decimal Ipi02
        {
            get { return _ipi_02; }
            set { _ipi_02 = value; }
        }

        public virtual decimal Ipi03
        {
            get { return _ipi_03; }
            set { _ipi_03 = value; }
        }

        public virtual decimal Ipi04
        {
            get { return _ipi_04; }
            set { _ipi_04 = value; }
        }

        public virtual decimal Ipi05
        {
            get { return _ipi_05; }
            set { _ipi_05 = value; }
        }

        public virtual decimal Ipi06
        {
            get { return _ipi_06; }
            set { _ipi_06 = value; }
        }

        public virtual decimal Desconto01
        {
            get { return _desconto_01; }
            set { _desconto_01 = value; }
        }

        public virtual decimal Desconto02
        {
            get { return _desconto_02; }
            set { _desconto_02 = value; }
        }

        public virtual decimal Desconto03
        {
            get { return _desconto_03; }
            set { _desconto_03 = value; }
        }

        public virtual decimal Desconto04
        {
            get { return _desconto_04; }
            set { _desconto_04 = value; }
        }

        public virtual decimal Desconto05
        {
            get { return _desconto_05; }
            set { _desconto_05 = value; }
        }

        public virtual decimal Desconto06
        {
            get { return _desconto_06; }
            set { _desconto_06 = value; }
        }

        public virtual string PrazoEntrega01
        {
            get { return _prazo_entrega_01; }
            set { _prazo_entrega_01 = value; }
        }

        public virtual string PrazoEntrega02
        {
            get { return _prazo_entrega_02; }
            set { _prazo_entrega_02 = value; }
        }

        public virtual string PrazoEntrega03
        {
            get { return _prazo_entrega_03; }
            set { _prazo_entrega_03 = value; }
        }

        public virtual string PrazoEntrega04
        {
            get { return _prazo_entrega_04; }
            set { _prazo_entrega_04 = value; }
        }

        public virtual string PrazoEntrega05
        {
            get { return _prazo_entrega_05; }
            set { _prazo_entrega_05 = value; }
        }

        public virtual string PrazoEntrega06
        {
            get { return _prazo_entrega_06; }
            set { _prazo_entrega_06 = value; }
        }

        public virtual string Aplicacao
        {
            get { return _aplicacao; }
            set { _aplicacao = value; }
        }

        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        public virtual string NomeAutorizacao
        {
            get { return _nome_autorizacao; }
            set { _nome_autorizacao = value; }
        }

        public virtual DateTime? DataAutorizacao
        {
            get { return _data_autorizacao; }
            set { _data_autorizacao = value; }
        }

        /// <summary>
        /// Slot 11 is read and written on its own; it does not fall back to Desconto01 when left at
        /// 0.
        /// </summary>
        public virtual decimal Desconto11
        {
            get { return _desconto_11; }
            set { _desconto_11 = value; }
        }

        public virtual decimal Desconto12
        {
            get { return _desconto_12; }
            set { _desconto_12 = value; }
        }

        public virtual decimal Desconto13
        {
            get { return _desconto_13; }
            set { _desconto_13 = value; }
        }

        public virtual decimal Desconto14
        {
            get { return _desconto_14; }
            set { _desconto_14 = value; }
        }

        public virtual decimal Desconto15
        {
            get { return _desconto_15; }
            set { _desconto_15 = value; }
        }

        public virtual decimal Desconto16
        {
            get { return _desconto_16; }
            set { _desconto_16 = value; }
        }

        public virtual int CndHandle11
        {
            get { return _cnd_handle_11; }
            set { _cnd_handle_11 = value; }
        }

        public virtual int CndHandle12
        {
            get { return _cnd_handle_12; }
            set { _cnd_handle_12 = value; }
        }

        public virtual int CndHandle13
        {
            get { return _cnd_handle_13; }
            set { _cnd_handle_13 = value; }
        }

        public virtual int CndHandle14
        {
            get { return _cnd_handle_14; }
            set { _cnd_handle_14 = value; }
        }

        public virtual int CndHandle15
        {
            get { return _cnd_handle_15; }
            set { _cnd_handle_15 = value; }
        }

        public virtual int CndHandle16
        {
            get { return _cnd_handle_16; }
            set { _cnd_handle_16 = value; }
        }

        /// <summary>
        /// Returns exactly the last value written; nothing recalculates it from Frete01, Ipi01 or
        /// Desconto01 on read.
        /// </summary>
        public virtual decimal Subtotal01
        {
            get { return _subtotal_01; }
            set { _subtotal_01 = value; }
        }

        public virtual decimal Subtotal02
        {
            get { return _subtotal_02; }
            set { _subtotal_02 = value; }
        }

        public virtual decimal Subtotal03
        {
            get { return _subtotal_03; }
            set { _subtotal_03 = value; }
        }

        public virtual decimal Subtotal04
        {
            get { return _subtotal_04; }
            set { _subtotal_04 = value; }
        }

        public virtual decimal Subtotal05
        {
            get { return _subtotal_05; }
            set { _subtotal_05 = value; }
        }

        public virtual decimal Subtotal06
        {
            get { return _subtotal_06; }
            set { _subtotal_06 = value; }
        }

        public virtual decimal Subtotal11
        {
            get { return _subtotal_11; }
            set { _subtotal_11 = value; }
        }

        public virtual decimal Subtotal12
        {
            get { return _subtotal_12; }
            set { _subtotal_12 = value; }
        }

        public virtual decimal Subtotal13
        {
            get { return _subtotal_13; }
            set { _subtotal_13 = value; }
        }

        public virtual decimal Subtotal14
        {
            get { return _subtotal_14; }
            set { _subtotal_14 = value; }
        }

        public virtual decimal Subtotal15
        {
            get { return _subtotal_15; }
            set { _subtotal_15 = value; }
        }

        public virtual decimal Subtotal16
        {
            get { return _subtotal_16; }
            set { _subtotal_16 = value; }
        }

        /// <summary>
        /// A stored figure like the others, so after any change to slot 01 amounts it keeps its
        /// previous value until reassigned.
        /// </summary>
        public virtual decimal Total01
        {
            get { return _total_01; }
            set { _total_01 = value; }
        }

        public virtual decimal Total02
        {
            get { return _total_02; }
            set { _total_02 = value; }
        }

        public virtual decimal Total03
        {
            get { return _total_03; }
            set { _total_03 = value; }
        }

        public virtual decimal Total04
        {
            get { return _total_04; }
            set { _total_04 = value; }
        }

        public virtual decimal Total05
        {
            get { return _total_05; }
            set { _total_05 = value; }
        }

        public virtual decimal Total06
        {
            get { return _total_06; }
            set { _total_06 = value; }
        }

        public virtual decimal Total11
        {
            get { return _total_11; }
            set { _total_11 = value; }
        }

        public virtual decimal Total12
        {
            get { return _total_12; }
            set { _total_12 = value; }
        }

        public virtual decimal Total13
        {
            get { return _total_13; }
            set { _total_13 = value; }
        }

        public virtual decimal Total14
        {
            get { return _total_14; }
            set { _total_14 = value; }
        }

        public virtual decimal Total15
        {
            get { return _total_15; }
            set { _total_15 = value; }
        }

        public virtual decimal Total16
        {
            get { return _total_16; }
            set { _total_16 = value; }
        }

        /// <summary>
        /// No format check is made on the address; an empty or malformed string is kept as written.
        /// </summary>
        public virtual string Email01
        {
            get { return _email_01; }
            set { _email_01 = value; }
        }

        public virtual string Email02
        {
            get { return _email_02; }
            set { _email_02 = value; }
        }

        public virtual string Email03
        {
            get { return _email_03; }
            set { _email_03 = value; }
        }

        public virtual string Email04
        {
            get { return _email_04; }
            set { _email_04 = value; }
        }

        public virtual string Email05
        {
            get { return _email_05; }
            set { _email_05 = value; }
        }

        public virtual string Email06
        {
            get { return _email_06; }
            set { _email_06 = value; }
        }

        /// <summary>
        /// Assigning null clears the send time; the setter does not compare it with Data or any
        /// other date field.
        /// </summary>
        public virtual DateTime? DataHoraEnvio01
        {
            get { return _data_hora_envio_01; }
            set { _data_hora_envio_01 = value; }
        }

        public virtual DateTime? DataHoraEnvio02
        {
            get { return _data_hora_envio_02; }
            set { _data_hora_envio_02 = value; }
        }

        public virtual DateTime? DataHoraEnvio03
        {
            get { return _data_hora_envio_03; }
            set { _data_hora_envio_03 = value; }
        }

        public virtual DateTime? DataHoraEnvio04
        {
            get { return _data_hora_envio_04; }
            set { _data_hora_envio_04 = value; }
        }

        public virtual DateTime? DataHoraEnvio05
        {
            get { return _data_hora_envio_05; }
            set { _data_hora_envio_05 = value; }
        }

        public virtual DateTime? DataHoraEnvio06
        {
            get { return _data_hora_envio_06; }
            set { _data_hora_envio_06 = value; }
        }

        /// <summary>
        /// Since the value is free text, callers comparing statuses must agree on exact spelling
        /// and case, as no normalization is done here.
        /// </summary>
        public virtual string CotacaoStatus
        {
            get { return _cotacao_status; }
            set { _cotacao_status = value; }
        }

        /// <summary>
        /// Holds the SigFiliais reference exactly as assigned; a null here is returned unchanged to
        /// callers.
        /// </summary>
        public virtual SigFiliais FilHandle
        {
            get { return _fil_handle; }
            set { _fil_handle = value; }
        }
        
        /// <summary>
        /// Holds the Vendedores reference as assigned, with null allowed; as with every property, a
        /// subclass can override the accessor.
        /// </summary>
        public virtual Vendedores VenHandle
        {
            get { return _ven_handle; }
            set { _ven_handle = value; }
        }

    }
}
