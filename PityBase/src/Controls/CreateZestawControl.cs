/*
 * Builds the panel where a user picks a tax form, a settlement mode and a filing purpose, then
 * sets how many attachments of each type the new set gets. A caller prepares it with
 * InitNewZestaw, CreateKorektaFromZestaw, IsAddNewFormularz or SkanujNewZestaw, and each of them
 * calls ChangeItem, which rebuilds the attachment spinners on m_panel for the chosen form and
 * resizes the host form. Tile clicks and settlement-mode changes route back into ChangeItem, so
 * the spinners follow the current form and mode. On acceptance, ValidateItems copies spinner
 * counts into the taxpayer and spouse dictionaries and MainDocType, ValidateData checks the PIT-28
 * and PIT-BR pairings, and NewZalacznikiList reads the same spinners as a flat list. ResizeWindow
 * resizes ParentForm, so the control has to be on a form before ChangeItem runs.
 */
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using GusRegon;
using Pit.Controls;
using Pit.Types;
using PitDB.Model;
using Pity.Base.Classes;
using Pity.Base.Documents;
using Pity.Base.Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Pity.Base.Controls
{
	public class CreateZestawControl : XtraUserControl
	{
		private IContainer components;

		private LayoutControl layoutControl1;

		/// <summary>
		/// Holds the attachment spinners and, for joint PIT-36, three column headings; ChangeItem
		/// empties and refills it on every rebuild.
		/// </summary>
		private PanelControl m_panel;

		private Pit.Controls.Label zalacznikiLabel;

		private LineSeparator lineSeparator4;

		private PanelControl panelControl2;

		private LayoutControl layoutControl2;

		private FormItem zap3Item;

		private FormItem pit39Item;

		private FormItem pit38Item;

		private FormItem pit37Item;

		private FormItem pit36lItem;

		private FormItem pit36Item;

		private FormItem pit28Item;

		private LayoutControlGroup layoutControlGroup2;

		private LayoutControlItem pit28LayoutControl;

		private LayoutControlItem pit36LayoutControl;

		private LayoutControlItem pit37LayoutControl;

		private LayoutControlItem pit38LayoutControl;

		private LayoutControlItem pit39LayoutControl;

		private LayoutControlItem pit36LLayoutControl;

		private Pit.Controls.Label formularzLabel;

		private LineSeparator lineSeparator3;

		private Pit.Controls.Label opcjeLabel;

		private CheckEdit celKorektaEdit;

		private CheckEdit celZlezenieEdit;

		private Pit.Controls.Label celLabel;

		private LineSeparator lineSeparator2;

		private Pit.Controls.Label sposobLabel;

		private LayoutControlGroup layoutControlGroup1;

		private LayoutControlItem layoutControlItem1;

		private LayoutControlItem layoutControlItem6;

		private EmptySpaceItem emptySpaceItem3;

		private LayoutControlItem layoutControlItem13;

		private LayoutControlItem layoutControlItem14;

		private LayoutControlItem layoutControlItem15;

		private LayoutControlItem layoutControlItem24;

		private LayoutControlItem layoutControlItem25;

		private LayoutControlItem layoutControlItem26;

		private LayoutControlItem layoutControlItem8;

		private LayoutControlItem layoutControlItem9;

		private LayoutControlItem layoutControlItem7;

		private LayoutControlItem layoutControlItem10;

		private Pit.Controls.Button asystentButton;

		private Pit.Controls.Label asystentLabel;

		private HelpItem helpItem5;

		private HelpItem helpItem4;

		private HelpItem helpItem3;

		private HelpItem helpItem2;

		private HelpItem helpItem1;

		private CheckEdit opcjeMalzonekEdit;

		private CheckEdit opcjePodatnikEdit;

		private CheckEdit srZmarlyMalzEdit;

		private CheckEdit srSamotnieEdit;

		private CheckEdit srZMalzonkiemEdit;

		private CheckEdit srIndywidualnieEdit;

		private LayoutControlItem layoutControlItem2;

		private LayoutControlItem layoutControlItem3;

		private LayoutControlItem layoutControlItem4;

		private LayoutControlItem layoutControlItem5;

		private LayoutControlItem layoutControlItem11;

		private EmptySpaceItem emptySpaceItem2;

		private LayoutControlItem layoutControlItem12;

		private EmptySpaceItem emptySpaceItem1;

		private LayoutControlItem layoutControlItem27;

		private EmptySpaceItem emptySpaceItem4;

		private LayoutControlItem layoutControlItem28;

		private EmptySpaceItem emptySpaceItem5;

		private LayoutControlItem layoutControlItem29;

		private EmptySpaceItem emptySpaceItem6;

		private LayoutControlItem layoutControlItem30;

		private EmptySpaceItem emptySpaceItem7;

		private LayoutControlItem layoutControlItem31;

		private EmptySpaceItem emptySpaceItem8;

		private LayoutControlItem layoutControlItem32;

		private LayoutControlItem layoutControlItem33;

		/// <summary>
		/// The four settlement-mode boxes; SposobRozliczeniaReadOnly skips the individual box in
		/// this list, so one mode stays selectable.
		/// </summary>
		private List<CheckEdit> sr_Items;

		/// <summary>
		/// The form tiles in the order GetSelectedItem searches them; each one's ValueChangeEvent
		/// goes to Fi_ValueChangeEvent.
		/// </summary>
		private List<FormItem> formularze;

		/// <summary>
		/// Documents already in the set; AddChild reads per-type counts from it to cap the
		/// spinners. ChangeItem does nothing while it is null.
		/// </summary>
		private Documents.Documents m_docs;

		/// <summary>
		/// Set by IsAddNewFormularz; when true ValidateData skips both attachment-pairing checks.
		/// </summary>
		private bool is_added;

		/// <summary>
		/// Set only by CreateKorektaFromZestaw; while true CheckEdit_CheckedChanged ignores mode
		/// changes, so the correction's panel is not rebuilt by them.
		/// </summary>
		private bool korekta;

		/// <summary>
		/// Filled by ValidateItems from the selected tile; keeps its default until that call
		/// succeeds.
		/// </summary>
		private DocType main_doc_type;

		/// <summary>
		/// Spinners only, in creation order, without the heading labels; the 2K and BR handlers
		/// search it by type.
		/// </summary>
		private List<SpinUpDown> attachment_controls;

		/// <summary>
		/// Per-type counts of spinners whose Podatnik flag is true, rebuilt from scratch by each
		/// ValidateItems call.
		/// </summary>
		private Dictionary<DocType, int> zalaczniki_podatnik;

		/// <summary>
		/// Receives the spinners whose Podatnik flag is false, which in joint PIT-36 includes the
		/// shared PIT-O, PIT-D and PIT-2K.
		/// </summary>
		private Dictionary<DocType, int> zalaczniki_malzonek;

		/// <summary>
		/// When true, AddChild starts every PIT-O spinner at 1 instead of 0; it has to be set
		/// before the panel is built to take effect.
		/// </summary>
		private bool add_pito;

		private TransitionManager transitionManager1;

		/// <summary>
		/// Supplies each spinner's GetDescription text as its tooltip.
		/// </summary>
		private DevExpress.Utils.ToolTipController m_toolTip;

		private FormItem pitOpItem;

		private LayoutControlItem zap3LayoutControl;

		private LayoutControlItem pitOpControl;

		/// <summary>
		/// Setting this replaces the documents AddChild counts against; IsAddNewFormularz needs it
		/// set, with a main document, before it is called.
		/// </summary>
		public Documents.Documents DoksList
		{
			get
			{
				return this.m_docs;
			}
			set
			{
				this.m_docs = value;
			}
		}

		public bool AddPitO
		{
			get
			{
				return this.add_pito;
			}
			set
			{
				this.add_pito = value;
			}
		}

		/// <summary>
		/// Reads and writes the settlement mode through the four boxes of radio group 0.
		/// </summary>
		public SposobRozliczenia Sposob
		{
			get
			{
				SposobRozliczenia sposobRozliczenia = SposobRozliczenia.INDYWIDUALNIE;
				// Checked in fixed order, so the joint mode wins if several boxes were checked;
				// with none of the three checked the result is individual.
				if (this.srZMalzonkiemEdit.Checked)
				{
					sposobRozliczenia = SposobRozliczenia.MALZONEK;
				}
				else if (this.srZmarlyMalzEdit.Checked)
				{
					sposobRozliczenia = SposobRozliczenia.ZMARLY_MALZONEK;
				}
				else if (this.srSamotnieEdit.Checked)
				{
					sposobRozliczenia = SposobRozliczenia.ZALICZANI;
				}
				return sposobRozliczenia;
			}
			set
			{
				switch (value)
				{
					case SposobRozliczenia.INDYWIDUALNIE:
					{
						this.srIndywidualnieEdit.Checked = true;
						break;
					}
					case SposobRozliczenia.ZALICZANI:
					{
						this.srSamotnieEdit.Checked = true;
						break;
					}
					case SposobRozliczenia.MALZONEK:
					{
						this.srZMalzonkiemEdit.Checked = true;
						break;
					}
					case SposobRozliczenia.ZMARLY_MALZONEK:
					{
						this.srZmarlyMalzEdit.Checked = true;
						break;
					}
					// Any unlisted value selects individual, matching the getter's fallback.
					default:
					{
						this.srIndywidualnieEdit.Checked = true;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Derived from the two option boxes: both checked gives OBOJE, only the taxpayer box
		/// TYLKO_PODATNIK, only the spouse box TYLKO_MALZONEK, neither BRAK.
		/// </summary>
		public OpcjaRozliczenia Opcja
		{
			get
			{
				OpcjaRozliczenia opcjaRozliczenia = OpcjaRozliczenia.BRAK;
				if (this.opcjePodatnikEdit.Checked && this.opcjeMalzonekEdit.Checked)
				{
					opcjaRozliczenia = OpcjaRozliczenia.OBOJE;
				}
				else if (this.opcjePodatnikEdit.Checked && !this.opcjeMalzonekEdit.Checked)
				{
					opcjaRozliczenia = OpcjaRozliczenia.TYLKO_PODATNIK;
				}
				else if (this.opcjeMalzonekEdit.Checked && !this.opcjePodatnikEdit.Checked)
				{
					opcjaRozliczenia = OpcjaRozliczenia.TYLKO_MALZONEK;
				}
				return opcjaRozliczenia;
			}
		}

		/// <summary>
		/// Reads the purpose box directly rather than the korekta field, so a user who picks
		/// correction on a new set also gets true.
		/// </summary>
		public bool Korekta
		{
			get
			{
				return this.celKorektaEdit.Checked;
			}
		}

		/// <summary>
		/// Meaningful only after ValidateItems has returned true.
		/// </summary>
		public DocType MainDocType
		{
			get
			{
				return this.main_doc_type;
			}
		}

		/// <summary>
		/// Returns the live dictionary; the next ValidateItems call clears and refills it.
		/// </summary>
		public Dictionary<DocType, int> ZalacznikiMalzonek
		{
			get
			{
				return this.zalaczniki_malzonek;
			}
		}

		public Dictionary<DocType, int> ZalacznikiPodatnik
		{
			get
			{
				return this.zalaczniki_podatnik;
			}
		}

		/// <summary>
		/// The designer controls are built first because the lists below hold references to them.
		/// Checking the individual box at the end raises CheckEdit_CheckedChanged, but nothing is
		/// built since no tile is checked yet.
		/// </summary>
		public CreateZestawControl()
		{
			this.InitializeComponent();
			this.attachment_controls = new List<SpinUpDown>();
			this.zalaczniki_podatnik = new Dictionary<DocType, int>();
			this.zalaczniki_malzonek = new Dictionary<DocType, int>();
			this.sr_Items = new List<CheckEdit>()
			{
				this.srIndywidualnieEdit,
				this.srSamotnieEdit,
				this.srZMalzonkiemEdit,
				this.srZmarlyMalzEdit
			};
			this.formularze = new List<FormItem>()
			{
				this.pit28Item,
				this.pit36Item,
				this.pit36lItem,
				this.pit37Item,
				this.pit38Item,
				this.pit39Item,
				this.zap3Item,
				this.pitOpItem
			};
			foreach (FormItem formularz in this.formularze)
			{
				formularz.ValueChangeEvent += new FormItem.ValueChange(this.Fi_ValueChangeEvent);
			}
			this.srIndywidualnieEdit.Checked = true;
		}

		private void asystentButton_Click(object sender, EventArgs e)
		{
			// The choices are checked as UTWÓRZ checks them: refused, the dialog stays open.
			if (!this.ValidateItems() || !this.ValidateData())
			{
				return;
			}
			WaitCursor.Show();
			// Setting DialogResult on the host form closes a modally shown form; Ignore is the
			// result the caller receives for this button, distinct from a normal accept.
			base.ParentForm.DialogResult = System.Windows.Forms.DialogResult.Ignore;
		}

		/// <summary>
		/// Runs for every settlement-mode box. Joint modes enable the spouse option, individual and
		/// single-parent modes disable and clear it, and the current form's panel is rebuilt with
		/// change_item false because its tile is already checked.
		/// </summary>
		private void CheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.korekta)
			{
				if (this.srZMalzonkiemEdit.Checked || this.srZmarlyMalzEdit.Checked)
				{
					this.opcjeMalzonekEdit.Enabled = true;
				}
				if (this.srIndywidualnieEdit.Checked || this.srSamotnieEdit.Checked)
				{
					this.opcjeMalzonekEdit.Enabled = false;
					this.opcjeMalzonekEdit.Checked = false;
				}
				FormItem selectedItem = this.GetSelectedItem();
				if (selectedItem != null)
				{
					this.ChangeItem(selectedItem.TypFormularza, false);
				}
			}
		}

		/// <summary>
		/// Rebuilds the attachment panel for typ. change_item true checks typ's tile before the
		/// AddChild calls, which matters because AddChild reads the PIT-28, PIT-36 and PIT-36L tile
		/// states. SposobRozliczeniaReadOnly(true) may check the individual box and so re-enter
		/// this method through CheckEdit_CheckedChanged; the nested call rebuilds the same panel,
		/// and the outer call then finishes.
		/// </summary>
		private void ChangeItem(DocType typ, bool change_item)
		{
			if (this.m_docs == null)
			{
				return;
			}
			// Only the single-column forms use this counter; AddChildForPit36and37 keeps its own.
			int row = 0;
			// The panel and attachment_controls are emptied together. ResizeWindow and the
			// validators read attachment_controls, so it must match what is on the panel. The
			// removed controls are let go by the tooltip and disposed.
			foreach (Control control in this.m_panel.Controls.Cast<Control>().ToList())
			{
				this.m_toolTip.SetToolTip(control, null);
				control.Dispose();
			}
			this.m_panel.Controls.Clear();
			this.transitionManager1.StartTransition(this.m_panel);
			this.attachment_controls.Clear();
			switch (typ)
			{
				// INNY has no tile and no attachments; it only resets the mode and the spouse
				// option.
				case DocType.INNY:
				{
					this.SposobRozliczeniaReadOnly(true);
					this.opcjeMalzonekEdit.Enabled = false;
					this.opcjeMalzonekEdit.Checked = false;
					break;
				}
				case DocType.PIT_28:
				{
					if (change_item)
					{
						this.pit28Item.ItemChecked = true;
					}
					// PIT-28 lists its five attachments in one taxpayer column, rows 0 to 4, so
					// the last sits at y 5 + 4·30 = 125.
					this.AddChild(ref row, 0, true, DocType.PIT_28A, 0, 0);
					this.AddChild(ref row, 0, true, DocType.PIT_28B, 0, 0);
					this.AddChild(ref row, 0, true, DocType.PIT_O, 0, 0);
					this.AddChild(ref row, 0, true, DocType.PIT_D, 0, 0);
					this.AddChild(ref row, 0, true, DocType.PIT_2K, 0, 0);
					this.SposobRozliczeniaReadOnly(true);
					this.opcjeMalzonekEdit.Enabled = false;
					this.opcjeMalzonekEdit.Checked = false;
					break;
				}
				case DocType.PIT_36:
				{
					if (change_item)
					{
						this.pit36Item.ItemChecked = true;
					}
					// This only changes Enabled, so the current Sposob still decides which PIT-36
					// layout is built.
					this.SposobRozliczeniaReadOnly(false);
					this.AddChildForPit36and37(DocType.PIT_36);
					// In joint modes the spouse option stays as the user left it; in other modes
					// it is only disabled here, and CheckEdit_CheckedChanged is what clears it.
					if (this.Sposob == SposobRozliczenia.MALZONEK || this.Sposob == SposobRozliczenia.ZMARLY_MALZONEK)
					{
						this.opcjeMalzonekEdit.Enabled = true;
					}
					else
					{
						this.opcjeMalzonekEdit.Enabled = false;
					}
					break;
				}
				case DocType.PIT_36L:
				{
					if (change_item)
					{
						this.pit36lItem.ItemChecked = true;
					}
					// PIT-DZ gets AddChild's PIT-36L cap because the PIT-36L tile is checked by
					// this point.
					this.AddChild(ref row, 0, true, DocType.PIT_B, 0, 0);
					this.AddChild(ref row, 0, true, DocType.PIT_DZ, 0, 0);
					this.AddChild(ref row, 0, true, DocType.PIT_BR, 0, 0);
					this.AddChild(ref row, 0, true, DocType.PIT_DOK, 0, 0);
					this.AddChild(ref row, 0, true, DocType.PIT_ZG, 0, 0);
					this.SposobRozliczeniaReadOnly(true);
					this.opcjeMalzonekEdit.Enabled = false;
					this.opcjeMalzonekEdit.Checked = false;
					break;
				}
				case DocType.PIT_37:
				{
					if (change_item)
					{
						this.pit37Item.ItemChecked = true;
					}
					this.AddChildForPit36and37(DocType.PIT_37);
					this.SposobRozliczeniaReadOnly(false);
					if (this.Sposob == SposobRozliczenia.MALZONEK || this.Sposob == SposobRozliczenia.ZMARLY_MALZONEK)
					{
						this.opcjeMalzonekEdit.Enabled = true;
					}
					else
					{
						this.opcjeMalzonekEdit.Enabled = false;
					}
					break;
				}
				case DocType.PIT_38:
				{
					if (change_item)
					{
						this.pit38Item.ItemChecked = true;
					}
					// PIT-38 and PIT-39 offer the same two attachments.
					this.AddChild(ref row, 0, true, DocType.PIT_ZG, 0, 0);
					this.AddChild(ref row, 0, true, DocType.PIT_P, 0, 0);
					this.SposobRozliczeniaReadOnly(true);
					this.opcjeMalzonekEdit.Enabled = false;
					this.opcjeMalzonekEdit.Checked = false;
					break;
				}
				case DocType.PIT_39:
				{
					if (change_item)
					{
						this.pit39Item.ItemChecked = true;
					}
					this.AddChild(ref row, 0, true, DocType.PIT_ZG, 0, 0);
					this.AddChild(ref row, 0, true, DocType.PIT_P, 0, 0);
					this.SposobRozliczeniaReadOnly(true);
					this.opcjeMalzonekEdit.Enabled = false;
					this.opcjeMalzonekEdit.Checked = false;
					break;
				}
				// ZAP-3 and PIT-OP add no spinners, so ResizeWindow finds none and shrinks the
				// form.
				case DocType.PIT_Z3:
				{
					if (change_item)
					{
						this.zap3Item.ItemChecked = true;
					}
					this.SposobRozliczeniaReadOnly(true);
					this.opcjeMalzonekEdit.Enabled = false;
					this.opcjeMalzonekEdit.Checked = false;
					break;
				}
				case DocType.PIT_OP:
				{
					if (change_item)
					{
						this.pitOpItem.ItemChecked = true;
					}
					this.SposobRozliczeniaReadOnly(true);
					this.opcjeMalzonekEdit.Enabled = false;
					this.opcjeMalzonekEdit.Checked = false;
					break;
				}
			}
			this.transitionManager1.EndTransition();
			// The title carries the friendly name of the chosen form type.
			this.Text = string.Format("Dodawanie dokumentu [{0}]", DocFunction.GetFriendlyName(typ));
			this.ResizeWindow();
		}

		/// <summary>
		/// Individual and single-parent modes use two columns, each with its own row counter: row
		/// for column 0 and row1 for column 1. Joint modes use three columns: taxpayer, spouse and
		/// shared. Each column restarts at row 0 for its heading, and yDelta −20 pulls its spinners
		/// up, so the first one sits at y = 5 + 30 − 20 = 15.
		/// </summary>
		private void AddChildForPit36and37(DocType typ)
		{
			int row = 0;
			switch (typ)
			{
				case DocType.PIT_36:
				{
					this.m_panel.Controls.Clear();
					if (this.Sposob == SposobRozliczenia.INDYWIDUALNIE || this.Sposob == SposobRozliczenia.ZALICZANI)
					{
						// Individual layout: column 0 receives PIT-B, PIT-O, PIT-D, PIT-M, PIT-ZG
						// and PIT-DZ at rows 0 to 5, column 1 (x 210) receives PIT-Z, PIT-2K,
						// PIT-BR, PIT-DOK and PIT-P at rows 0 to 4; all are taxpayer spinners.
						int row1 = 0;
						this.AddChild(ref row, 0, true, DocType.PIT_B, 0, 0);
						this.AddChild(ref row1, 1, true, DocType.PIT_Z, 30, 0);
						this.AddChild(ref row, 0, true, DocType.PIT_O, 0, 0);
						this.AddChild(ref row, 0, true, DocType.PIT_D, 0, 0);
						this.AddChild(ref row1, 1, true, DocType.PIT_2K, 30, 0);
						this.AddChild(ref row1, 1, true, DocType.PIT_BR, 30, 0);
						this.AddChild(ref row, 0, true, DocType.PIT_M, 0, 0);
						this.AddChild(ref row1, 1, true, DocType.PIT_DOK, 30, 0);
						this.AddChild(ref row, 0, true, DocType.PIT_ZG, 0, 0);
						this.AddChild(ref row, 0, true, DocType.PIT_DZ, 0, 0);
						this.AddChild(ref row1, 1, true, DocType.PIT_P, 30, 0);
						break;
					}
					// Joint layout: the same seven income attachments appear once for the taxpayer
					// (column 0, Podatnik true) and once for the spouse (column 1, false), so
					// ValidateItems files them into separate dictionaries.
					row = 0;
					int yDelta = -20;
					Pit.Controls.Label label = new Pit.Controls.Label();
					label.Location = new System.Drawing.Point(30, row++ * 30);
					label.Text = "PODATNIKA:";
					this.m_panel.Controls.Add(label);
					this.AddChild(ref row, 0, true, DocType.PIT_B, 0, yDelta);
					this.AddChild(ref row, 0, true, DocType.PIT_M, 0, yDelta);
					this.AddChild(ref row, 0, true, DocType.PIT_ZG, 0, yDelta);
					this.AddChild(ref row, 0, true, DocType.PIT_DZ, 0, yDelta);
					this.AddChild(ref row, 0, true, DocType.PIT_BR, 0, yDelta);
					this.AddChild(ref row, 0, true, DocType.PIT_DOK, 0, yDelta);
					this.AddChild(ref row, 0, true, DocType.PIT_Z, 0, yDelta);
					row = 0;
					label = new Pit.Controls.Label();
					label.Location = new System.Drawing.Point(230, row++ * 30);
					label.Text = "MAŁŻONKA:";
					this.m_panel.Controls.Add(label);
					this.AddChild(ref row, 1, false, DocType.PIT_B, 0, yDelta);
					this.AddChild(ref row, 1, false, DocType.PIT_M, 0, yDelta);
					this.AddChild(ref row, 1, false, DocType.PIT_ZG, 0, yDelta);
					this.AddChild(ref row, 1, false, DocType.PIT_DZ, 0, yDelta);
					this.AddChild(ref row, 1, false, DocType.PIT_BR, 0, yDelta);
					this.AddChild(ref row, 1, false, DocType.PIT_DOK, 0, yDelta);
					this.AddChild(ref row, 1, false, DocType.PIT_Z, 0, yDelta);
					row = 0;
					label = new Pit.Controls.Label();
					label.Location = new System.Drawing.Point(430, row++ * 30);
					label.Text = "WSPÓLNE:";
					this.m_panel.Controls.Add(label);
					// Shared attachments carry Podatnik false, so they are counted on the spouse
					// side; only PIT-P is marked as the taxpayer's.
					this.AddChild(ref row, 2, false, DocType.PIT_O, 0, yDelta);
					this.AddChild(ref row, 2, false, DocType.PIT_D, 0, yDelta);
					this.AddChild(ref row, 2, false, DocType.PIT_2K, 0, yDelta);
					this.AddChild(ref row, 2, true, DocType.PIT_P, 0, yDelta);
					break;
				}
				case DocType.PIT_37:
				{
					this.m_panel.Controls.Clear();
					// Outside individual and single-parent modes PIT-O, PIT-D and PIT-2K are
					// flagged as spouse attachments, while PIT-P is always the taxpayer's; all
					// four share column 0.
					bool podatnik = this.Sposob == SposobRozliczenia.INDYWIDUALNIE || this.Sposob == SposobRozliczenia.ZALICZANI;
					this.AddChild(ref row, 0, podatnik, DocType.PIT_O, 0, 0);
					this.AddChild(ref row, 0, this.Sposob == SposobRozliczenia.INDYWIDUALNIE || this.Sposob == SposobRozliczenia.ZALICZANI, DocType.PIT_D, 0, 0);
					this.AddChild(ref row, 0, this.Sposob == SposobRozliczenia.INDYWIDUALNIE || this.Sposob == SposobRozliczenia.ZALICZANI, DocType.PIT_2K, 0, 0);
					this.AddChild(ref row, 0, true, DocType.PIT_P, 0, 0);
					break;
				}
			}
		}

		/// <summary>
		/// Creates one spinner for attachment type t, places it, registers it both on m_panel and
		/// in attachment_controls, and advances the caller's row. Name holds the enum name and Tag
		/// the taxpayer flag, which NewZalacznikiList, SetKorektaZalaczniki and the NIP handler use
		/// to find and read spinners.
		/// </summary>
		private void AddChild(ref int row, int iColumn, bool bPodatnik, DocType t, int xDelta = 0, int yDelta = 0)
		{
			SpinUpDown spinUpDown = new SpinUpDown(t, bPodatnik);
			spinUpDown.Caption = DocFunction.GetFriendlyName(t);
			spinUpDown.Name = t.ToString();
			spinUpDown.Tag = bPodatnik;
			// x is 210 per column; y is 5 + 30 per row + yDelta, e.g. row 2 in column 1 with
			// yDelta 0 lands at (210, 65).
			spinUpDown.Location = new System.Drawing.Point(210 * iColumn, 5 + row * 30 + yDelta);
			// For NIP, PIT-D, PIT-2K and PIT-Z the limit depends on whether m_docs already holds
			// such a document: then MaxValue becomes 1, otherwise only MinValue is set to 0.
			if (t == DocType.NIP_1 || t == DocType.NIP_3)
			{
				if (this.m_docs.GetDocumentTypeCount(DocType.NIP_1) > 0 || this.m_docs.GetDocumentTypeCount(DocType.NIP_3) > 0)
				{
					spinUpDown.MaxValue = decimal.One;
				}
				else
				{
					spinUpDown.MinValue = decimal.Zero;
				}
				spinUpDown.ValueChangeEvent += new SpinUpDown.ValueChange(this.upDown_NIP_ValueChanged);
			}
			if (t == DocType.PIT_D)
			{
				if (this.m_docs.GetDocumentTypeCount(DocType.PIT_D) > 0)
				{
					spinUpDown.MaxValue = decimal.One;
				}
				else
				{
					spinUpDown.MinValue = decimal.Zero;
				}
			}
			if (t == DocType.PIT_2K)
			{
				if (this.m_docs.GetDocumentTypeCount(DocType.PIT_2K) > 0)
				{
					spinUpDown.MaxValue = decimal.One;
				}
				else
				{
					spinUpDown.MinValue = decimal.Zero;
				}
				spinUpDown.ValueChangeEvent += new SpinUpDown.ValueChange(this.upDown_2K_ValueChanged);
			}
			if (t == DocType.PIT_Z)
			{
				if (this.m_docs.GetDocumentTypeCount(DocType.PIT_Z) > 0)
				{
					spinUpDown.MaxValue = decimal.One;
				}
				else
				{
					spinUpDown.MinValue = decimal.Zero;
				}
			}
			if (t == DocType.PIT_M)
			{
				int count = this.m_docs.GetDocumentTypeCount(DocType.PIT_M);
				// Caps PIT-M at two per set minus those already present, e.g. one existing PIT-M
				// leaves a maximum of 1.
				spinUpDown.MaxValue = 2 - count;
			}
			// PIT-DZ under PIT-36 follows the same two-per-set rule; under PIT-36L it uses the
			// one-existing rule of PIT-D. With any other tile checked neither cap applies.
			if (t == DocType.PIT_DZ && this.pit36Item.ItemChecked)
			{
				spinUpDown.MaxValue = 2 - this.m_docs.GetDocumentTypeCount(DocType.PIT_DZ);
			}
			if (t == DocType.PIT_DZ && this.pit36lItem.ItemChecked)
			{
				if (this.m_docs.GetDocumentTypeCount(DocType.PIT_DZ) > 0)
				{
					spinUpDown.MaxValue = decimal.One;
				}
				else
				{
					spinUpDown.MinValue = decimal.Zero;
				}
			}
			if (t == DocType.PIT_BR)
			{
				spinUpDown.ValueChangeEvent += new SpinUpDown.ValueChange(this.upDown_BR_ValueChanged);
			}
			// The 28A/28B handler is attached only while the PIT-28 tile is checked.
			if ((t == DocType.PIT_28A || t == DocType.PIT_28B) && this.pit28Item.ItemChecked)
			{
				spinUpDown.ValueChangeEvent += new SpinUpDown.ValueChange(this.upDown_PIT28AB_ValueChanged);
			}
			spinUpDown.Value = decimal.Zero;
			if (t == DocType.PIT_O && this.add_pito)
			{
				spinUpDown.Value = decimal.One;
			}
			spinUpDown.Size = new System.Drawing.Size(200, 25);
			this.m_panel.Controls.Add(spinUpDown);
			this.m_toolTip.SetToolTip(spinUpDown, this.GetDescription(t));
			this.attachment_controls.Add(spinUpDown);
			// Passed by ref, so consecutive calls for one column stack downward.
			row = row + 1;
		}

		/// <summary>
		/// Tooltip text per type; types not listed, such as PIT-P, PIT-BR or PIT-DOK, get an empty
		/// string.
		/// </summary>
		private string GetDescription(DocType type)
		{
			string str = "";
			switch (type)
			{
				case DocType.PIT_O:
				{
					str = "Odliczenie darowizn, wydatków rehabilitacyjnych, ulgi na dzieci itp.";
					break;
				}
				case DocType.PIT_D:
				{
					str = "Odliczenia wydatków mieszkaniowych";
					break;
				}
				case DocType.PIT_2K:
				{
					str = "Pierwsze odliczenie z tytułu spłaty odsetek od kredytu (pożyczki) na cele mieszkaniowe (składane wraz z zał. PIT-D)";
					break;
				}
				case DocType.PIT_28A:
				{
					str = "Działalność prowadzona osobiście lub przychody z najmu";
					break;
				}
				case DocType.PIT_28B:
				{
					str = "Działalność prowadzona w formie spółki";
					break;
				}
				case DocType.PIT_B:
				{
					str = "Dochody uzyskiwane z działalności gospodarczej";
					break;
				}
				case DocType.PIT_DZ:
				{
					str = "Dodatkowa informacja o działalności objętej zwolnieniem (składany wraz z zał. PIT-B)";
					break;
				}
				case DocType.PIT_ZG:
				{
					str = "Dochody z zagranicy";
					break;
				}
				case DocType.PIT_Z:
				{
					str = "Dochody uzyskiwane na terenie specjalnej strefy ekonomicznej";
					break;
				}
				case DocType.PIT_M:
				{
					str = "Dochody małoletnich dzieci podlegające rozliczeniu z dochodami rodziców";
					break;
				}
				case DocType.NIP_1:
				{
					str = "Zgłoszenie identyfikacyjne osoby fizycznej, prowadzącej działalność gospodarczą, niebędącej przedsiębiorcą";
					break;
				}
				case DocType.NIP_3:
				{
					str = "Zgłoszenie identyfikacyjne osoby fizycznej, nieprowadzącej działalności gospodarczej";
					break;
				}
				case DocType.PIT_U2:
				{
					str = "Informacja o rachunkach bankowych";
					break;
				}
				case DocType.PIT_U3:
				{
					str = "Informacja o miejscach prowadzenia działalności";
					break;
				}
			}
			return str;
		}

		/// <summary>
		/// Only a null sender is filtered out; errors raised while showing the help dialog are
		/// reported in an error box.
		/// </summary>
		private void helpItem_ItemClickEvent(object sender, EventArgs e)
		{
			HelpItem helpItem = (HelpItem)sender;
			if (helpItem == null)
			{
				return;
			}
			try
			{
				using (InfoConfirmDialog infoConfirmDialog = new InfoConfirmDialog("Pomoc", helpItem.HelpText))
				{
					infoConfirmDialog.ShowDialog();
				}
			}
			catch (Exception exception)
			{
				CommonDialogs.MessageBoxError(exception);
			}
		}

		/// <summary>
		/// Starts a new filing with an empty document list, so no existing-document caps apply, and
		/// builds the panel for typ with its tile checked.
		/// </summary>
		public void InitNewZestaw(DocType typ_doc)
		{
			this.m_docs = new Documents.Documents();
			this.celZlezenieEdit.Checked = true;
			this.ChangeItem(typ_doc, true);
		}

		/// <summary>
		/// Prepares a correction of an existing set. korekta is set first so the mode and purpose
		/// changes below do not rebuild the panel; the stored mode is applied, a missing value
		/// being cast from 0, and the tiles are locked.
		/// </summary>
		public void CreateKorektaFromZestaw(Zestawy zestaw)
		{
			this.korekta = true;
			this.m_docs = new Documents.Documents();
			this.Sposob = (SposobRozliczenia)zestaw.Sposobrozliczenia.GetValueOrDefault();
			this.celKorektaEdit.ReadOnly = true;
			this.celKorektaEdit.Checked = true;
			this.celZlezenieEdit.Enabled = false;
			this.DisablePitItems();
			// Each master document rebuilds the panel for its type and then counts the attachments
			// into it, so with several masters only the last one's counts remain. Forms whose
			// ChangeItem case forces the individual mode override the stored mode.
			foreach (PitDB.Model.Pit pit in zestaw.Pity)
			{
				if (!pit.Czymaster)
				{
					continue;
				}
				this.ChangeItem((DocType)pit.Rodzaj.GetValueOrDefault(), true);
				this.SetKorektaZalaczniki(zestaw);
			}
		}

		/// <summary>
		/// Reacts only when the sender tile is not marked checked; ChangeItem then checks it and
		/// rebuilds.
		/// </summary>
		private void Fi_ValueChangeEvent(object sender, EventArgs e)
		{
			FormItem formItem = (FormItem)sender;
			if (formItem != null && !formItem.ItemChecked)
			{
				this.ChangeItem(formItem.TypFormularza, true);
			}
		}

		/// <summary>
		/// Adds a form to an existing set: DoksList must already hold a main document. Tiles,
		/// purpose and mode are locked, is_added relaxes ValidateData, and the panel is built for
		/// the main document's type so the caps count the documents already present.
		/// </summary>
		public void IsAddNewFormularz()
		{
			this.DisablePitItems();
			this.celKorektaEdit.ReadOnly = true;
			this.celZlezenieEdit.ReadOnly = true;
			foreach (CheckEdit srItem in this.sr_Items)
			{
				srItem.ReadOnly = true;
			}
			this.is_added = true;
			this.ChangeItem(this.m_docs.MainDocument.DocType, true);
		}

		private void DisablePitItems()
		{
			foreach (FormItem formularz in this.formularze)
			{
				formularz.Enabled = false;
			}
		}

		/// <summary>
		/// Returns the first checked tile in formularze order, or null when none is checked.
		/// </summary>
		private Pit.Controls.FormItem GetSelectedItem()
		{
			return this.formularze.FirstOrDefault<FormItem>((FormItem q) => q.ItemChecked);
		}

		/// <summary>
		/// Designer-built layout. The four settlement boxes share RadioGroupIndex 0 and the two
		/// purpose boxes RadioGroupIndex 1, which makes each group mutually exclusive; the eight
		/// tiles sit in an eight-column table of 12.5 % columns.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(CreateZestawControl));
			DevExpress.XtraLayout.ColumnDefinition columnDefinition = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.RowDefinition rowDefinition = new DevExpress.XtraLayout.RowDefinition();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.asystentButton = new Pit.Controls.Button();
			this.asystentLabel = new Pit.Controls.Label();
			this.helpItem5 = new Pit.Controls.HelpItem();
			this.helpItem4 = new Pit.Controls.HelpItem();
			this.helpItem3 = new Pit.Controls.HelpItem();
			this.helpItem2 = new Pit.Controls.HelpItem();
			this.helpItem1 = new Pit.Controls.HelpItem();
			this.opcjeMalzonekEdit = new DevExpress.XtraEditors.CheckEdit();
			this.opcjePodatnikEdit = new DevExpress.XtraEditors.CheckEdit();
			this.srZmarlyMalzEdit = new DevExpress.XtraEditors.CheckEdit();
			this.srSamotnieEdit = new DevExpress.XtraEditors.CheckEdit();
			this.srZMalzonkiemEdit = new DevExpress.XtraEditors.CheckEdit();
			this.srIndywidualnieEdit = new DevExpress.XtraEditors.CheckEdit();
			this.m_panel = new DevExpress.XtraEditors.PanelControl();
			this.zalacznikiLabel = new Pit.Controls.Label();
			this.lineSeparator4 = new Pit.Controls.LineSeparator();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.pitOpItem = new Pit.Controls.FormItem();
			this.zap3Item = new Pit.Controls.FormItem();
			this.pit39Item = new Pit.Controls.FormItem();
			this.pit38Item = new Pit.Controls.FormItem();
			this.pit37Item = new Pit.Controls.FormItem();
			this.pit36lItem = new Pit.Controls.FormItem();
			this.pit36Item = new Pit.Controls.FormItem();
			this.pit28Item = new Pit.Controls.FormItem();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.pit28LayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
			this.pit36LayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
			this.pit37LayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
			this.pit38LayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
			this.pit39LayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
			this.pit36LLayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
			this.zap3LayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
			this.pitOpControl = new DevExpress.XtraLayout.LayoutControlItem();
			this.formularzLabel = new Pit.Controls.Label();
			this.lineSeparator3 = new Pit.Controls.LineSeparator();
			this.opcjeLabel = new Pit.Controls.Label();
			this.celKorektaEdit = new DevExpress.XtraEditors.CheckEdit();
			this.celZlezenieEdit = new DevExpress.XtraEditors.CheckEdit();
			this.celLabel = new Pit.Controls.Label();
			this.lineSeparator2 = new Pit.Controls.LineSeparator();
			this.sposobLabel = new Pit.Controls.Label();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
			this.transitionManager1 = new DevExpress.Utils.Animation.TransitionManager(this.components);
			this.m_toolTip = new DevExpress.Utils.ToolTipController(this.components);
			((System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.opcjeMalzonekEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.opcjePodatnikEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.srZmarlyMalzEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.srSamotnieEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.srZMalzonkiemEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.srIndywidualnieEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.m_panel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.lineSeparator4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.panelControl2).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.layoutControl2).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.layoutControlGroup2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pit28LayoutControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pit36LayoutControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pit37LayoutControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pit38LayoutControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pit39LayoutControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pit36LLayoutControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.zap3LayoutControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pitOpControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.lineSeparator3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.celKorektaEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.celZlezenieEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.lineSeparator2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem6).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem8).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem9).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem7).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem10).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem13).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem14).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem15).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem24).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem25).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem26).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem11).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem12).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem27).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem28).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem29).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem6).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem30).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem7).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem31).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem8).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem32).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem33).BeginInit();
			base.SuspendLayout();
			this.layoutControl1.Controls.Add(this.asystentButton);
			this.layoutControl1.Controls.Add(this.asystentLabel);
			this.layoutControl1.Controls.Add(this.helpItem5);
			this.layoutControl1.Controls.Add(this.helpItem4);
			this.layoutControl1.Controls.Add(this.helpItem3);
			this.layoutControl1.Controls.Add(this.helpItem2);
			this.layoutControl1.Controls.Add(this.helpItem1);
			this.layoutControl1.Controls.Add(this.opcjeMalzonekEdit);
			this.layoutControl1.Controls.Add(this.opcjePodatnikEdit);
			this.layoutControl1.Controls.Add(this.srZmarlyMalzEdit);
			this.layoutControl1.Controls.Add(this.srSamotnieEdit);
			this.layoutControl1.Controls.Add(this.srZMalzonkiemEdit);
			this.layoutControl1.Controls.Add(this.srIndywidualnieEdit);
			this.layoutControl1.Controls.Add(this.m_panel);
			this.layoutControl1.Controls.Add(this.zalacznikiLabel);
			this.layoutControl1.Controls.Add(this.lineSeparator4);
			this.layoutControl1.Controls.Add(this.panelControl2);
			this.layoutControl1.Controls.Add(this.formularzLabel);
			this.layoutControl1.Controls.Add(this.lineSeparator3);
			this.layoutControl1.Controls.Add(this.opcjeLabel);
			this.layoutControl1.Controls.Add(this.celKorektaEdit);
			this.layoutControl1.Controls.Add(this.celZlezenieEdit);
			this.layoutControl1.Controls.Add(this.celLabel);
			this.layoutControl1.Controls.Add(this.lineSeparator2);
			this.layoutControl1.Controls.Add(this.sposobLabel);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(471, 221, 250, 350);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(1001, 423);
			this.layoutControl1.TabIndex = 2;
			this.layoutControl1.Text = "layoutControl1";
			this.asystentButton.Appearance.ForeColor = System.Drawing.Color.White;
			this.asystentButton.Appearance.Options.UseForeColor = true;
			this.asystentButton.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(18, 170, 235);
			this.asystentButton.AppearancePressed.Options.UseForeColor = true;
			this.asystentButton.Location = new System.Drawing.Point(798, 56);
			this.asystentButton.Name = "asystentButton";
			this.asystentButton.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.asystentButton.Size = new System.Drawing.Size(196, 22);
			this.asystentButton.StyleController = this.layoutControl1;
			this.asystentButton.TabIndex = 38;
			this.asystentButton.Text = "URUCHOM POMOCNIKA FORMULARZY";
			this.asystentButton.Click += new System.EventHandler(this.asystentButton_Click);
			this.asystentLabel.Appearance.Font = new System.Drawing.Font("Open Sans", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			this.asystentLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 170, 234);
			this.asystentLabel.Appearance.Options.UseFont = true;
			this.asystentLabel.Appearance.Options.UseForeColor = true;
			this.asystentLabel.Location = new System.Drawing.Point(798, 27);
			this.asystentLabel.Name = "asystentLabel";
			this.asystentLabel.Size = new System.Drawing.Size(196, 17);
			this.asystentLabel.StyleController = this.layoutControl1;
			this.asystentLabel.TabIndex = 37;
			this.asystentLabel.Text = "Nie wiesz jaki formularz wybrać?";
			this.helpItem5.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.helpItem5.Appearance.Options.UseBackColor = true;
			this.helpItem5.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("helpItem5.BackgroundImage")));
			this.helpItem5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.helpItem5.HelpText2 = new string[] { componentResourceManager.GetString("helpItem5.HelpText2"), "" };
			this.helpItem5.Location = new System.Drawing.Point(637, 152);
			this.helpItem5.MaximumSize = new System.Drawing.Size(20, 20);
			this.helpItem5.MinimumSize = new System.Drawing.Size(20, 20);
			this.helpItem5.Name = "helpItem5";
			this.helpItem5.Size = new System.Drawing.Size(20, 20);
			this.helpItem5.TabIndex = 36;
			this.helpItem5.ItemClickEvent += new Pit.Controls.HelpItem.ItemClick(this.helpItem_ItemClickEvent);
			this.helpItem4.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.helpItem4.Appearance.Options.UseBackColor = true;
			this.helpItem4.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("helpItem4.BackgroundImage")));
			this.helpItem4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.helpItem4.HelpText2 = new string[] { componentResourceManager.GetString("helpItem4.HelpText2"), "" };
			this.helpItem4.Location = new System.Drawing.Point(637, 123);
			this.helpItem4.MaximumSize = new System.Drawing.Size(20, 20);
			this.helpItem4.MinimumSize = new System.Drawing.Size(20, 20);
			this.helpItem4.Name = "helpItem4";
			this.helpItem4.Size = new System.Drawing.Size(20, 20);
			this.helpItem4.TabIndex = 35;
			this.helpItem4.ItemClickEvent += new Pit.Controls.HelpItem.ItemClick(this.helpItem_ItemClickEvent);
			this.helpItem3.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.helpItem3.Appearance.Options.UseBackColor = true;
			this.helpItem3.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("helpItem3.BackgroundImage")));
			this.helpItem3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.helpItem3.HelpText2 = new string[] { componentResourceManager.GetString("helpItem3.HelpText2"), "" };
			this.helpItem3.Location = new System.Drawing.Point(633, 56);
			this.helpItem3.MaximumSize = new System.Drawing.Size(20, 20);
			this.helpItem3.MinimumSize = new System.Drawing.Size(20, 20);
			this.helpItem3.Name = "helpItem3";
			this.helpItem3.Size = new System.Drawing.Size(20, 20);
			this.helpItem3.TabIndex = 34;
			this.helpItem3.ItemClickEvent += new Pit.Controls.HelpItem.ItemClick(this.helpItem_ItemClickEvent);
			this.helpItem2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.helpItem2.Appearance.Options.UseBackColor = true;
			this.helpItem2.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("helpItem2.BackgroundImage")));
			this.helpItem2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.helpItem2.HelpText2 = new string[] { componentResourceManager.GetString("helpItem2.HelpText2"), "" };
			this.helpItem2.Location = new System.Drawing.Point(633, 27);
			this.helpItem2.MaximumSize = new System.Drawing.Size(20, 20);
			this.helpItem2.MinimumSize = new System.Drawing.Size(20, 20);
			this.helpItem2.Name = "helpItem2";
			this.helpItem2.Size = new System.Drawing.Size(20, 20);
			this.helpItem2.TabIndex = 33;
			this.helpItem2.ItemClickEvent += new Pit.Controls.HelpItem.ItemClick(this.helpItem_ItemClickEvent);
			this.helpItem1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.helpItem1.Appearance.Options.UseBackColor = true;
			this.helpItem1.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("helpItem1.BackgroundImage")));
			this.helpItem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.helpItem1.HelpText2 = new string[] { componentResourceManager.GetString("helpItem1.HelpText2") };
			this.helpItem1.Location = new System.Drawing.Point(300, 55);
			this.helpItem1.MaximumSize = new System.Drawing.Size(20, 20);
			this.helpItem1.MinimumSize = new System.Drawing.Size(20, 20);
			this.helpItem1.Name = "helpItem1";
			this.helpItem1.Size = new System.Drawing.Size(20, 20);
			this.helpItem1.TabIndex = 32;
			this.helpItem1.ItemClickEvent += new Pit.Controls.HelpItem.ItemClick(this.helpItem_ItemClickEvent);
			this.opcjeMalzonekEdit.Location = new System.Drawing.Point(231, 152);
			this.opcjeMalzonekEdit.MinimumSize = new System.Drawing.Size(0, 24);
			this.opcjeMalzonekEdit.Name = "opcjeMalzonekEdit";
			this.opcjeMalzonekEdit.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.opcjeMalzonekEdit.Properties.Appearance.Options.UseFont = true;
			this.opcjeMalzonekEdit.Properties.Caption = "w sposób przewidziany w art.29 ust.4 ustawy - małżonek";
			this.opcjeMalzonekEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
			this.opcjeMalzonekEdit.Properties.PictureChecked = ((System.Drawing.Image)(componentResourceManager.GetObject("opcjeMalzonekEdit.Properties.PictureChecked")));
			this.opcjeMalzonekEdit.Properties.PictureGrayed = ((System.Drawing.Image)(componentResourceManager.GetObject("opcjeMalzonekEdit.Properties.PictureGrayed")));
			this.opcjeMalzonekEdit.Properties.PictureUnchecked = ((System.Drawing.Image)(componentResourceManager.GetObject("opcjeMalzonekEdit.Properties.PictureUnchecked")));
			this.opcjeMalzonekEdit.Size = new System.Drawing.Size(402, 24);
			this.opcjeMalzonekEdit.StyleController = this.layoutControl1;
			this.opcjeMalzonekEdit.TabIndex = 31;
			this.opcjePodatnikEdit.Location = new System.Drawing.Point(231, 123);
			this.opcjePodatnikEdit.MinimumSize = new System.Drawing.Size(0, 24);
			this.opcjePodatnikEdit.Name = "opcjePodatnikEdit";
			this.opcjePodatnikEdit.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.opcjePodatnikEdit.Properties.Appearance.Options.UseFont = true;
			this.opcjePodatnikEdit.Properties.Caption = "w sposób przewidziany w art.29 ust.4 ustawy - podatnik";
			this.opcjePodatnikEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
			this.opcjePodatnikEdit.Properties.PictureChecked = ((System.Drawing.Image)(componentResourceManager.GetObject("opcjePodatnikEdit.Properties.PictureChecked")));
			this.opcjePodatnikEdit.Properties.PictureGrayed = ((System.Drawing.Image)(componentResourceManager.GetObject("opcjePodatnikEdit.Properties.PictureGrayed")));
			this.opcjePodatnikEdit.Properties.PictureUnchecked = ((System.Drawing.Image)(componentResourceManager.GetObject("opcjePodatnikEdit.Properties.PictureUnchecked")));
			this.opcjePodatnikEdit.Size = new System.Drawing.Size(402, 24);
			this.opcjePodatnikEdit.StyleController = this.layoutControl1;
			this.opcjePodatnikEdit.TabIndex = 30;
			this.srZmarlyMalzEdit.Location = new System.Drawing.Point(424, 56);
			this.srZmarlyMalzEdit.MinimumSize = new System.Drawing.Size(0, 24);
			this.srZmarlyMalzEdit.Name = "srZmarlyMalzEdit";
			this.srZmarlyMalzEdit.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.srZmarlyMalzEdit.Properties.Appearance.Options.UseFont = true;
			this.srZmarlyMalzEdit.Properties.Caption = "Ze zmarłym małżonkiem";
			this.srZmarlyMalzEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
			this.srZmarlyMalzEdit.Properties.PictureChecked = ((System.Drawing.Image)(componentResourceManager.GetObject("srZmarlyMalzEdit.Properties.PictureChecked")));
			this.srZmarlyMalzEdit.Properties.PictureGrayed = ((System.Drawing.Image)(componentResourceManager.GetObject("srZmarlyMalzEdit.Properties.PictureGrayed")));
			this.srZmarlyMalzEdit.Properties.PictureUnchecked = ((System.Drawing.Image)(componentResourceManager.GetObject("srZmarlyMalzEdit.Properties.PictureUnchecked")));
			this.srZmarlyMalzEdit.Properties.RadioGroupIndex = 0;
			this.srZmarlyMalzEdit.Size = new System.Drawing.Size(205, 24);
			this.srZmarlyMalzEdit.StyleController = this.layoutControl1;
			this.srZmarlyMalzEdit.TabIndex = 29;
			this.srZmarlyMalzEdit.TabStop = false;
			this.srZmarlyMalzEdit.CheckedChanged += new System.EventHandler(this.CheckEdit_CheckedChanged);
			this.srSamotnieEdit.Location = new System.Drawing.Point(7, 55);
			this.srSamotnieEdit.MinimumSize = new System.Drawing.Size(0, 24);
			this.srSamotnieEdit.Name = "srSamotnieEdit";
			this.srSamotnieEdit.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.srSamotnieEdit.Properties.Appearance.Options.UseFont = true;
			this.srSamotnieEdit.Properties.Caption = "Jako osoba samotnie wychowująca dzieci";
			this.srSamotnieEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
			this.srSamotnieEdit.Properties.PictureChecked = ((System.Drawing.Image)(componentResourceManager.GetObject("srSamotnieEdit.Properties.PictureChecked")));
			this.srSamotnieEdit.Properties.PictureGrayed = ((System.Drawing.Image)(componentResourceManager.GetObject("srSamotnieEdit.Properties.PictureGrayed")));
			this.srSamotnieEdit.Properties.PictureUnchecked = ((System.Drawing.Image)(componentResourceManager.GetObject("srSamotnieEdit.Properties.PictureUnchecked")));
			this.srSamotnieEdit.Properties.RadioGroupIndex = 0;
			this.srSamotnieEdit.Size = new System.Drawing.Size(289, 24);
			this.srSamotnieEdit.StyleController = this.layoutControl1;
			this.srSamotnieEdit.TabIndex = 28;
			this.srSamotnieEdit.TabStop = false;
			this.srSamotnieEdit.CheckedChanged += new System.EventHandler(this.CheckEdit_CheckedChanged);
			this.srZMalzonkiemEdit.Location = new System.Drawing.Point(424, 27);
			this.srZMalzonkiemEdit.MinimumSize = new System.Drawing.Size(0, 24);
			this.srZMalzonkiemEdit.Name = "srZMalzonkiemEdit";
			this.srZMalzonkiemEdit.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.srZMalzonkiemEdit.Properties.Appearance.Options.UseFont = true;
			this.srZMalzonkiemEdit.Properties.Caption = "Wspólnie z małżonkiem";
			this.srZMalzonkiemEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
			this.srZMalzonkiemEdit.Properties.PictureChecked = ((System.Drawing.Image)(componentResourceManager.GetObject("srZMalzonkiemEdit.Properties.PictureChecked")));
			this.srZMalzonkiemEdit.Properties.PictureGrayed = ((System.Drawing.Image)(componentResourceManager.GetObject("srZMalzonkiemEdit.Properties.PictureGrayed")));
			this.srZMalzonkiemEdit.Properties.PictureUnchecked = ((System.Drawing.Image)(componentResourceManager.GetObject("srZMalzonkiemEdit.Properties.PictureUnchecked")));
			this.srZMalzonkiemEdit.Properties.RadioGroupIndex = 0;
			this.srZMalzonkiemEdit.Size = new System.Drawing.Size(205, 21);
			this.srZMalzonkiemEdit.StyleController = this.layoutControl1;
			this.srZMalzonkiemEdit.TabIndex = 27;
			this.srZMalzonkiemEdit.TabStop = false;
			this.srZMalzonkiemEdit.CheckedChanged += new System.EventHandler(this.CheckEdit_CheckedChanged);
			this.srIndywidualnieEdit.Location = new System.Drawing.Point(7, 27);
			this.srIndywidualnieEdit.MinimumSize = new System.Drawing.Size(0, 24);
			this.srIndywidualnieEdit.Name = "srIndywidualnieEdit";
			this.srIndywidualnieEdit.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.srIndywidualnieEdit.Properties.Appearance.Options.UseFont = true;
			this.srIndywidualnieEdit.Properties.Caption = "Indywidualnie";
			this.srIndywidualnieEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
			this.srIndywidualnieEdit.Properties.PictureChecked = ((System.Drawing.Image)(componentResourceManager.GetObject("srIndywidualnieEdit.Properties.PictureChecked")));
			this.srIndywidualnieEdit.Properties.PictureGrayed = ((System.Drawing.Image)(componentResourceManager.GetObject("srIndywidualnieEdit.Properties.PictureGrayed")));
			this.srIndywidualnieEdit.Properties.PictureUnchecked = ((System.Drawing.Image)(componentResourceManager.GetObject("srIndywidualnieEdit.Properties.PictureUnchecked")));
			this.srIndywidualnieEdit.Properties.RadioGroupIndex = 0;
			this.srIndywidualnieEdit.Size = new System.Drawing.Size(402, 21);
			this.srIndywidualnieEdit.StyleController = this.layoutControl1;
			this.srIndywidualnieEdit.TabIndex = 26;
			this.srIndywidualnieEdit.TabStop = false;
			this.srIndywidualnieEdit.CheckedChanged += new System.EventHandler(this.CheckEdit_CheckedChanged);
			this.m_panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.m_panel.Location = new System.Drawing.Point(65, 322);
			this.m_panel.Name = "m_panel";
			this.m_panel.Size = new System.Drawing.Size(929, 94);
			this.m_panel.TabIndex = 25;
			this.zalacznikiLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
			this.zalacznikiLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 170, 234);
			this.zalacznikiLabel.Appearance.Options.UseFont = true;
			this.zalacznikiLabel.Appearance.Options.UseForeColor = true;
			this.zalacznikiLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.zalacznikiLabel.Location = new System.Drawing.Point(7, 302);
			this.zalacznikiLabel.Name = "zalacznikiLabel";
			this.zalacznikiLabel.Size = new System.Drawing.Size(987, 16);
			this.zalacznikiLabel.StyleController = this.layoutControl1;
			this.zalacznikiLabel.TabIndex = 24;
			this.zalacznikiLabel.Text = "ZAŁĄCZNIKI";
			this.lineSeparator4.LineAlignment = DevExpress.XtraEditors.Alignment.Far;
			this.lineSeparator4.LineColor = System.Drawing.Color.LightGray;
			this.lineSeparator4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this.lineSeparator4.LineThickness = 3;
			this.lineSeparator4.Location = new System.Drawing.Point(7, 284);
			this.lineSeparator4.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lineSeparator4.Name = "lineSeparator4";
			this.lineSeparator4.Padding = new System.Windows.Forms.Padding(2);
			this.lineSeparator4.Size = new System.Drawing.Size(987, 14);
			this.lineSeparator4.TabIndex = 23;
			this.lineSeparator4.TabStop = false;
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.layoutControl2);
			this.panelControl2.Location = new System.Drawing.Point(7, 218);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(987, 62);
			this.panelControl2.TabIndex = 22;
			this.layoutControl2.AutoScroll = false;
			this.layoutControl2.Controls.Add(this.pitOpItem);
			this.layoutControl2.Controls.Add(this.zap3Item);
			this.layoutControl2.Controls.Add(this.pit39Item);
			this.layoutControl2.Controls.Add(this.pit38Item);
			this.layoutControl2.Controls.Add(this.pit37Item);
			this.layoutControl2.Controls.Add(this.pit36lItem);
			this.layoutControl2.Controls.Add(this.pit36Item);
			this.layoutControl2.Controls.Add(this.pit28Item);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup2;
			this.layoutControl2.Size = new System.Drawing.Size(987, 62);
			this.layoutControl2.TabIndex = 0;
			this.layoutControl2.Text = "layoutControl2";
			this.pitOpItem.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pitOpItem.ItemChecked = false;
			this.pitOpItem.Location = new System.Drawing.Point(864, 4);
			this.pitOpItem.MinimumSize = new System.Drawing.Size(0, 38);
			this.pitOpItem.Name = "pitOpItem";
			this.pitOpItem.RadioIndex = -1;
			this.pitOpItem.Size = new System.Drawing.Size(119, 54);
			this.pitOpItem.TabIndex = 12;
			this.pitOpItem.Title = "PIT-OP";
			this.pitOpItem.TypFormularza = DocType.PIT_OP;
			this.zap3Item.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.zap3Item.Appearance.Options.UseFont = true;
			this.zap3Item.Cursor = System.Windows.Forms.Cursors.Hand;
			this.zap3Item.ItemChecked = false;
			this.zap3Item.Location = new System.Drawing.Point(741, 4);
			this.zap3Item.MinimumSize = new System.Drawing.Size(0, 35);
			this.zap3Item.Name = "zap3Item";
			this.zap3Item.RadioIndex = -1;
			this.zap3Item.Size = new System.Drawing.Size(119, 48);
			this.zap3Item.TabIndex = 11;
			this.zap3Item.Title = "ZAP-3";
			this.zap3Item.TypFormularza = DocType.PIT_Z3;
			this.pit39Item.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.pit39Item.Appearance.Options.UseFont = true;
			this.pit39Item.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pit39Item.ItemChecked = false;
			this.pit39Item.Location = new System.Drawing.Point(618, 4);
			this.pit39Item.MinimumSize = new System.Drawing.Size(0, 35);
			this.pit39Item.Name = "pit39Item";
			this.pit39Item.RadioIndex = -1;
			this.pit39Item.Size = new System.Drawing.Size(119, 48);
			this.pit39Item.TabIndex = 9;
			this.pit39Item.Title = "PIT-39";
			this.pit39Item.TypFormularza = DocType.PIT_39;
			this.pit38Item.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.pit38Item.Appearance.Options.UseFont = true;
			this.pit38Item.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pit38Item.ItemChecked = false;
			this.pit38Item.Location = new System.Drawing.Point(495, 4);
			this.pit38Item.MinimumSize = new System.Drawing.Size(0, 35);
			this.pit38Item.Name = "pit38Item";
			this.pit38Item.RadioIndex = -1;
			this.pit38Item.Size = new System.Drawing.Size(119, 48);
			this.pit38Item.TabIndex = 8;
			this.pit38Item.Title = "PIT-38";
			this.pit38Item.TypFormularza = DocType.PIT_38;
			this.pit37Item.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.pit37Item.Appearance.Options.UseFont = true;
			this.pit37Item.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pit37Item.ItemChecked = false;
			this.pit37Item.Location = new System.Drawing.Point(372, 4);
			this.pit37Item.MinimumSize = new System.Drawing.Size(0, 35);
			this.pit37Item.Name = "pit37Item";
			this.pit37Item.RadioIndex = -1;
			this.pit37Item.Size = new System.Drawing.Size(119, 48);
			this.pit37Item.TabIndex = 7;
			this.pit37Item.Title = "PIT-37";
			this.pit37Item.TypFormularza = DocType.PIT_37;
			this.pit36lItem.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.pit36lItem.Appearance.Options.UseFont = true;
			this.pit36lItem.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pit36lItem.ItemChecked = false;
			this.pit36lItem.Location = new System.Drawing.Point(126, 4);
			this.pit36lItem.MinimumSize = new System.Drawing.Size(0, 35);
			this.pit36lItem.Name = "pit36lItem";
			this.pit36lItem.RadioIndex = -1;
			this.pit36lItem.Size = new System.Drawing.Size(119, 48);
			this.pit36lItem.TabIndex = 6;
			this.pit36lItem.Title = "PIT-36L";
			this.pit36lItem.TypFormularza = DocType.PIT_36L;
			this.pit36Item.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.pit36Item.Appearance.Options.UseFont = true;
			this.pit36Item.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pit36Item.ItemChecked = false;
			this.pit36Item.Location = new System.Drawing.Point(249, 4);
			this.pit36Item.MinimumSize = new System.Drawing.Size(0, 35);
			this.pit36Item.Name = "pit36Item";
			this.pit36Item.RadioIndex = -1;
			this.pit36Item.Size = new System.Drawing.Size(119, 48);
			this.pit36Item.TabIndex = 5;
			this.pit36Item.Title = "PIT-36";
			this.pit36Item.TypFormularza = DocType.PIT_36;
			this.pit28Item.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.pit28Item.Appearance.Options.UseFont = true;
			this.pit28Item.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pit28Item.ItemChecked = false;
			this.pit28Item.Location = new System.Drawing.Point(4, 4);
			this.pit28Item.MinimumSize = new System.Drawing.Size(0, 35);
			this.pit28Item.Name = "pit28Item";
			this.pit28Item.RadioIndex = -1;
			this.pit28Item.Size = new System.Drawing.Size(118, 48);
			this.pit28Item.TabIndex = 4;
			this.pit28Item.Title = "PIT-28";
			this.pit28Item.TypFormularza = DocType.PIT_28;
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.pit28LayoutControl, this.pit36LayoutControl, this.pit37LayoutControl, this.pit38LayoutControl, this.pit39LayoutControl, this.pit36LLayoutControl, this.zap3LayoutControl, this.pitOpControl });
			this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			columnDefinition.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition.Width = 12.5;
			columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition1.Width = 12.5;
			columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition2.Width = 12.5;
			columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition3.Width = 12.5;
			columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition4.Width = 12.5;
			columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition5.Width = 12.5;
			columnDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition6.Width = 12.5;
			columnDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition7.Width = 12.5;
			this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition, columnDefinition1, columnDefinition2, columnDefinition3, columnDefinition4, columnDefinition5, columnDefinition6, columnDefinition7 });
			rowDefinition.Height = 100;
			rowDefinition.SizeType = System.Windows.Forms.SizeType.Percent;
			this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition });
			this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup2.Size = new System.Drawing.Size(987, 62);
			this.layoutControlGroup2.TextVisible = false;
			this.pit28LayoutControl.Control = this.pit28Item;
			this.pit28LayoutControl.Location = new System.Drawing.Point(0, 0);
			this.pit28LayoutControl.MaxSize = new System.Drawing.Size(0, 52);
			this.pit28LayoutControl.MinSize = new System.Drawing.Size(80, 52);
			this.pit28LayoutControl.Name = "pit28LayoutControl";
			this.pit28LayoutControl.Size = new System.Drawing.Size(122, 58);
			this.pit28LayoutControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.pit28LayoutControl.TextSize = new System.Drawing.Size(0, 0);
			this.pit28LayoutControl.TextVisible = false;
			this.pit36LayoutControl.Control = this.pit36Item;
			this.pit36LayoutControl.Location = new System.Drawing.Point(245, 0);
			this.pit36LayoutControl.MaxSize = new System.Drawing.Size(0, 52);
			this.pit36LayoutControl.MinSize = new System.Drawing.Size(80, 52);
			this.pit36LayoutControl.Name = "pit36LayoutControl";
			this.pit36LayoutControl.OptionsTableLayoutItem.ColumnIndex = 2;
			this.pit36LayoutControl.Size = new System.Drawing.Size(123, 58);
			this.pit36LayoutControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.pit36LayoutControl.TextSize = new System.Drawing.Size(0, 0);
			this.pit36LayoutControl.TextVisible = false;
			this.pit37LayoutControl.Control = this.pit37Item;
			this.pit37LayoutControl.Location = new System.Drawing.Point(368, 0);
			this.pit37LayoutControl.MaxSize = new System.Drawing.Size(0, 52);
			this.pit37LayoutControl.MinSize = new System.Drawing.Size(80, 52);
			this.pit37LayoutControl.Name = "pit37LayoutControl";
			this.pit37LayoutControl.OptionsTableLayoutItem.ColumnIndex = 3;
			this.pit37LayoutControl.Size = new System.Drawing.Size(123, 58);
			this.pit37LayoutControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.pit37LayoutControl.TextSize = new System.Drawing.Size(0, 0);
			this.pit37LayoutControl.TextVisible = false;
			this.pit38LayoutControl.Control = this.pit38Item;
			this.pit38LayoutControl.Location = new System.Drawing.Point(491, 0);
			this.pit38LayoutControl.MaxSize = new System.Drawing.Size(0, 52);
			this.pit38LayoutControl.MinSize = new System.Drawing.Size(80, 52);
			this.pit38LayoutControl.Name = "pit38LayoutControl";
			this.pit38LayoutControl.OptionsTableLayoutItem.ColumnIndex = 4;
			this.pit38LayoutControl.Size = new System.Drawing.Size(123, 58);
			this.pit38LayoutControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.pit38LayoutControl.TextSize = new System.Drawing.Size(0, 0);
			this.pit38LayoutControl.TextVisible = false;
			this.pit39LayoutControl.Control = this.pit39Item;
			this.pit39LayoutControl.Location = new System.Drawing.Point(614, 0);
			this.pit39LayoutControl.MaxSize = new System.Drawing.Size(0, 52);
			this.pit39LayoutControl.MinSize = new System.Drawing.Size(80, 52);
			this.pit39LayoutControl.Name = "pit39LayoutControl";
			this.pit39LayoutControl.OptionsTableLayoutItem.ColumnIndex = 5;
			this.pit39LayoutControl.Size = new System.Drawing.Size(123, 58);
			this.pit39LayoutControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.pit39LayoutControl.TextSize = new System.Drawing.Size(0, 0);
			this.pit39LayoutControl.TextVisible = false;
			this.pit36LLayoutControl.Control = this.pit36lItem;
			this.pit36LLayoutControl.Location = new System.Drawing.Point(122, 0);
			this.pit36LLayoutControl.MaxSize = new System.Drawing.Size(0, 52);
			this.pit36LLayoutControl.MinSize = new System.Drawing.Size(80, 52);
			this.pit36LLayoutControl.Name = "pit36LLayoutControl";
			this.pit36LLayoutControl.OptionsTableLayoutItem.ColumnIndex = 1;
			this.pit36LLayoutControl.Size = new System.Drawing.Size(123, 58);
			this.pit36LLayoutControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.pit36LLayoutControl.TextSize = new System.Drawing.Size(0, 0);
			this.pit36LLayoutControl.TextVisible = false;
			this.zap3LayoutControl.Control = this.zap3Item;
			this.zap3LayoutControl.Location = new System.Drawing.Point(737, 0);
			this.zap3LayoutControl.MaxSize = new System.Drawing.Size(0, 52);
			this.zap3LayoutControl.MinSize = new System.Drawing.Size(80, 52);
			this.zap3LayoutControl.Name = "zap3LayoutControl";
			this.zap3LayoutControl.OptionsTableLayoutItem.ColumnIndex = 6;
			this.zap3LayoutControl.Size = new System.Drawing.Size(123, 58);
			this.zap3LayoutControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.zap3LayoutControl.TextSize = new System.Drawing.Size(0, 0);
			this.zap3LayoutControl.TextVisible = false;
			this.pitOpControl.Control = this.pitOpItem;
			this.pitOpControl.Location = new System.Drawing.Point(860, 0);
			this.pitOpControl.Name = "pitOpControl";
			this.pitOpControl.OptionsTableLayoutItem.ColumnIndex = 7;
			this.pitOpControl.Size = new System.Drawing.Size(123, 58);
			this.pitOpControl.TextSize = new System.Drawing.Size(0, 0);
			this.pitOpControl.TextVisible = false;
			this.formularzLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
			this.formularzLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 170, 234);
			this.formularzLabel.Appearance.Options.UseFont = true;
			this.formularzLabel.Appearance.Options.UseForeColor = true;
			this.formularzLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.formularzLabel.Location = new System.Drawing.Point(7, 198);
			this.formularzLabel.Name = "formularzLabel";
			this.formularzLabel.Size = new System.Drawing.Size(987, 16);
			this.formularzLabel.StyleController = this.layoutControl1;
			this.formularzLabel.TabIndex = 21;
			this.formularzLabel.Text = "WYBIERZ FORMULARZ";
			this.lineSeparator3.LineAlignment = DevExpress.XtraEditors.Alignment.Far;
			this.lineSeparator3.LineColor = System.Drawing.Color.LightGray;
			this.lineSeparator3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this.lineSeparator3.LineThickness = 3;
			this.lineSeparator3.Location = new System.Drawing.Point(7, 181);
			this.lineSeparator3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lineSeparator3.Name = "lineSeparator3";
			this.lineSeparator3.Padding = new System.Windows.Forms.Padding(2);
			this.lineSeparator3.Size = new System.Drawing.Size(987, 13);
			this.lineSeparator3.TabIndex = 20;
			this.lineSeparator3.TabStop = false;
			this.opcjeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
			this.opcjeLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 170, 234);
			this.opcjeLabel.Appearance.Options.UseFont = true;
			this.opcjeLabel.Appearance.Options.UseForeColor = true;
			this.opcjeLabel.Location = new System.Drawing.Point(231, 103);
			this.opcjeLabel.Name = "opcjeLabel";
			this.opcjeLabel.Size = new System.Drawing.Size(116, 16);
			this.opcjeLabel.StyleController = this.layoutControl1;
			this.opcjeLabel.TabIndex = 19;
			this.opcjeLabel.Text = "OPCJE DODATKOWE";
			this.celKorektaEdit.Location = new System.Drawing.Point(7, 151);
			this.celKorektaEdit.MinimumSize = new System.Drawing.Size(0, 24);
			this.celKorektaEdit.Name = "celKorektaEdit";
			this.celKorektaEdit.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.celKorektaEdit.Properties.Appearance.Options.UseFont = true;
			this.celKorektaEdit.Properties.AutoHeight = false;
			this.celKorektaEdit.Properties.Caption = "Korekta zeznania";
			this.celKorektaEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
			this.celKorektaEdit.Properties.PictureChecked = ((System.Drawing.Image)(componentResourceManager.GetObject("celKorektaEdit.Properties.PictureChecked")));
			this.celKorektaEdit.Properties.PictureGrayed = ((System.Drawing.Image)(componentResourceManager.GetObject("celKorektaEdit.Properties.PictureGrayed")));
			this.celKorektaEdit.Properties.PictureUnchecked = ((System.Drawing.Image)(componentResourceManager.GetObject("celKorektaEdit.Properties.PictureUnchecked")));
			this.celKorektaEdit.Properties.RadioGroupIndex = 1;
			this.celKorektaEdit.Size = new System.Drawing.Size(165, 26);
			this.celKorektaEdit.StyleController = this.layoutControl1;
			this.celKorektaEdit.TabIndex = 12;
			this.celKorektaEdit.TabStop = false;
			this.celZlezenieEdit.Location = new System.Drawing.Point(7, 123);
			this.celZlezenieEdit.MinimumSize = new System.Drawing.Size(0, 24);
			this.celZlezenieEdit.Name = "celZlezenieEdit";
			this.celZlezenieEdit.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.celZlezenieEdit.Properties.Appearance.Options.UseFont = true;
			this.celZlezenieEdit.Properties.AutoHeight = false;
			this.celZlezenieEdit.Properties.Caption = "Złożenie zeznania";
			this.celZlezenieEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
			this.celZlezenieEdit.Properties.PictureChecked = ((System.Drawing.Image)(componentResourceManager.GetObject("celZlezenieEdit.Properties.PictureChecked")));
			this.celZlezenieEdit.Properties.PictureGrayed = ((System.Drawing.Image)(componentResourceManager.GetObject("celZlezenieEdit.Properties.PictureGrayed")));
			this.celZlezenieEdit.Properties.PictureUnchecked = ((System.Drawing.Image)(componentResourceManager.GetObject("celZlezenieEdit.Properties.PictureUnchecked")));
			this.celZlezenieEdit.Properties.RadioGroupIndex = 1;
			this.celZlezenieEdit.Size = new System.Drawing.Size(165, 24);
			this.celZlezenieEdit.StyleController = this.layoutControl1;
			this.celZlezenieEdit.TabIndex = 11;
			this.celZlezenieEdit.TabStop = false;
			this.celLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
			this.celLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 170, 234);
			this.celLabel.Appearance.Options.UseFont = true;
			this.celLabel.Appearance.Options.UseForeColor = true;
			this.celLabel.Location = new System.Drawing.Point(7, 103);
			this.celLabel.Name = "celLabel";
			this.celLabel.Size = new System.Drawing.Size(165, 16);
			this.celLabel.StyleController = this.layoutControl1;
			this.celLabel.TabIndex = 10;
			this.celLabel.Text = "CEL ZŁOŻENIA FORMULARZA";
			this.lineSeparator2.LineAlignment = DevExpress.XtraEditors.Alignment.Far;
			this.lineSeparator2.LineColor = System.Drawing.Color.LightGray;
			this.lineSeparator2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this.lineSeparator2.LineThickness = 3;
			this.lineSeparator2.Location = new System.Drawing.Point(7, 85);
			this.lineSeparator2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lineSeparator2.Name = "lineSeparator2";
			this.lineSeparator2.Padding = new System.Windows.Forms.Padding(2);
			this.lineSeparator2.Size = new System.Drawing.Size(987, 14);
			this.lineSeparator2.TabIndex = 9;
			this.lineSeparator2.TabStop = false;
			this.sposobLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
			this.sposobLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 170, 234);
			this.sposobLabel.Appearance.Options.UseFont = true;
			this.sposobLabel.Appearance.Options.UseForeColor = true;
			this.sposobLabel.Location = new System.Drawing.Point(7, 7);
			this.sposobLabel.Name = "sposobLabel";
			this.sposobLabel.Size = new System.Drawing.Size(128, 16);
			this.sposobLabel.StyleController = this.layoutControl1;
			this.sposobLabel.TabIndex = 4;
			this.sposobLabel.Text = "SPOSÓB ROZLICZENIA";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem6, this.layoutControlItem8, this.layoutControlItem9, this.layoutControlItem7, this.layoutControlItem10, this.emptySpaceItem3, this.layoutControlItem13, this.layoutControlItem14, this.layoutControlItem15, this.layoutControlItem24, this.layoutControlItem25, this.layoutControlItem26, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5, this.layoutControlItem11, this.emptySpaceItem2, this.layoutControlItem12, this.emptySpaceItem1, this.layoutControlItem27, this.emptySpaceItem4, this.layoutControlItem28, this.emptySpaceItem5, this.layoutControlItem29, this.emptySpaceItem6, this.layoutControlItem30, this.emptySpaceItem7, this.layoutControlItem31, this.emptySpaceItem8, this.layoutControlItem32, this.layoutControlItem33 });
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup1.Size = new System.Drawing.Size(1001, 423);
			this.layoutControlGroup1.TextVisible = false;
			this.layoutControlItem1.Control = this.sposobLabel;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(991, 20);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			this.layoutControlItem6.Control = this.lineSeparator2;
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 78);
			this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 18);
			this.layoutControlItem6.MinSize = new System.Drawing.Size(110, 18);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(991, 18);
			this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			this.layoutControlItem8.Control = this.celZlezenieEdit;
			this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem8.FillControlToClientArea = false;
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 116);
			this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 28);
			this.layoutControlItem8.MinSize = new System.Drawing.Size(110, 28);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(169, 28);
			this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			this.layoutControlItem9.Control = this.celKorektaEdit;
			this.layoutControlItem9.Location = new System.Drawing.Point(0, 144);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(169, 30);
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			this.layoutControlItem7.Control = this.celLabel;
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(169, 20);
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			this.layoutControlItem10.Control = this.opcjeLabel;
			this.layoutControlItem10.Location = new System.Drawing.Point(224, 96);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(120, 20);
			this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextToControlDistance = 0;
			this.layoutControlItem10.TextVisible = false;
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.Location = new System.Drawing.Point(344, 96);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(647, 20);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem13.Control = this.lineSeparator3;
			this.layoutControlItem13.Location = new System.Drawing.Point(0, 174);
			this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 17);
			this.layoutControlItem13.MinSize = new System.Drawing.Size(104, 17);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new System.Drawing.Size(991, 17);
			this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem13.TextVisible = false;
			this.layoutControlItem14.Control = this.formularzLabel;
			this.layoutControlItem14.Location = new System.Drawing.Point(0, 191);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Size = new System.Drawing.Size(991, 20);
			this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem14.TextVisible = false;
			this.layoutControlItem15.Control = this.panelControl2;
			this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.layoutControlItem15.Location = new System.Drawing.Point(0, 211);
			this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 66);
			this.layoutControlItem15.MinSize = new System.Drawing.Size(850, 66);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Size = new System.Drawing.Size(991, 66);
			this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem15.TextToControlDistance = 0;
			this.layoutControlItem15.TextVisible = false;
			this.layoutControlItem24.Control = this.lineSeparator4;
			this.layoutControlItem24.Location = new System.Drawing.Point(0, 277);
			this.layoutControlItem24.MaxSize = new System.Drawing.Size(0, 18);
			this.layoutControlItem24.MinSize = new System.Drawing.Size(110, 18);
			this.layoutControlItem24.Name = "layoutControlItem24";
			this.layoutControlItem24.Size = new System.Drawing.Size(991, 18);
			this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem24.TextVisible = false;
			this.layoutControlItem25.Control = this.zalacznikiLabel;
			this.layoutControlItem25.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.layoutControlItem25.Location = new System.Drawing.Point(0, 295);
			this.layoutControlItem25.Name = "layoutControlItem25";
			this.layoutControlItem25.ShowInCustomizationForm = false;
			this.layoutControlItem25.Size = new System.Drawing.Size(991, 20);
			this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem25.TextVisible = false;
			this.layoutControlItem26.Control = this.m_panel;
			this.layoutControlItem26.Location = new System.Drawing.Point(0, 315);
			this.layoutControlItem26.Name = "layoutControlItem26";
			this.layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(60, 2, 2, 2);
			this.layoutControlItem26.Size = new System.Drawing.Size(991, 98);
			this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem26.TextVisible = false;
			this.layoutControlItem2.Control = this.srIndywidualnieEdit;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 20);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(406, 28);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			this.layoutControlItem3.Control = this.srZMalzonkiemEdit;
			this.layoutControlItem3.Location = new System.Drawing.Point(417, 20);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(209, 29);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			this.layoutControlItem4.Control = this.srSamotnieEdit;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(293, 30);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			this.layoutControlItem5.Control = this.srZmarlyMalzEdit;
			this.layoutControlItem5.Location = new System.Drawing.Point(417, 49);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(209, 29);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			this.layoutControlItem11.Control = this.opcjePodatnikEdit;
			this.layoutControlItem11.Location = new System.Drawing.Point(224, 116);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(406, 29);
			this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem11.TextVisible = false;
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(169, 96);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(55, 78);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem12.Control = this.opcjeMalzonekEdit;
			this.layoutControlItem12.Location = new System.Drawing.Point(224, 145);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(406, 29);
			this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem12.TextVisible = false;
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(317, 48);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(89, 30);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem27.Control = this.helpItem1;
			this.layoutControlItem27.Location = new System.Drawing.Point(293, 48);
			this.layoutControlItem27.Name = "layoutControlItem27";
			this.layoutControlItem27.Size = new System.Drawing.Size(24, 30);
			this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem27.TextVisible = false;
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.Location = new System.Drawing.Point(650, 20);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(141, 29);
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem28.Control = this.helpItem2;
			this.layoutControlItem28.Location = new System.Drawing.Point(626, 20);
			this.layoutControlItem28.Name = "layoutControlItem28";
			this.layoutControlItem28.Size = new System.Drawing.Size(24, 29);
			this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem28.TextVisible = false;
			this.emptySpaceItem5.AllowHotTrack = false;
			this.emptySpaceItem5.Location = new System.Drawing.Point(650, 49);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(141, 29);
			this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem29.Control = this.helpItem3;
			this.layoutControlItem29.Location = new System.Drawing.Point(626, 49);
			this.layoutControlItem29.Name = "layoutControlItem29";
			this.layoutControlItem29.Size = new System.Drawing.Size(24, 29);
			this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem29.TextVisible = false;
			this.emptySpaceItem6.AllowHotTrack = false;
			this.emptySpaceItem6.Location = new System.Drawing.Point(654, 116);
			this.emptySpaceItem6.Name = "emptySpaceItem6";
			this.emptySpaceItem6.Size = new System.Drawing.Size(337, 29);
			this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem30.Control = this.helpItem4;
			this.layoutControlItem30.Location = new System.Drawing.Point(630, 116);
			this.layoutControlItem30.Name = "layoutControlItem30";
			this.layoutControlItem30.Size = new System.Drawing.Size(24, 29);
			this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem30.TextVisible = false;
			this.emptySpaceItem7.AllowHotTrack = false;
			this.emptySpaceItem7.Location = new System.Drawing.Point(654, 145);
			this.emptySpaceItem7.Name = "emptySpaceItem7";
			this.emptySpaceItem7.Size = new System.Drawing.Size(337, 29);
			this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem31.Control = this.helpItem5;
			this.layoutControlItem31.Location = new System.Drawing.Point(630, 145);
			this.layoutControlItem31.Name = "layoutControlItem31";
			this.layoutControlItem31.Size = new System.Drawing.Size(24, 29);
			this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem31.TextVisible = false;
			this.emptySpaceItem8.AllowHotTrack = false;
			this.emptySpaceItem8.Location = new System.Drawing.Point(406, 20);
			this.emptySpaceItem8.Name = "emptySpaceItem8";
			this.emptySpaceItem8.Size = new System.Drawing.Size(11, 58);
			this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem32.Control = this.asystentLabel;
			this.layoutControlItem32.Location = new System.Drawing.Point(791, 20);
			this.layoutControlItem32.Name = "layoutControlItem32";
			this.layoutControlItem32.Size = new System.Drawing.Size(200, 29);
			this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem32.TextVisible = false;
			this.layoutControlItem33.Control = this.asystentButton;
			this.layoutControlItem33.Location = new System.Drawing.Point(791, 49);
			this.layoutControlItem33.Name = "layoutControlItem33";
			this.layoutControlItem33.Size = new System.Drawing.Size(200, 29);
			this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem33.TextVisible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.layoutControl1);
			base.Name = "CreateZestawControl";
			base.Size = new System.Drawing.Size(1001, 423);
			((System.ComponentModel.ISupportInitialize)this.layoutControl1).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.opcjeMalzonekEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.opcjePodatnikEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.srZmarlyMalzEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.srSamotnieEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.srZMalzonkiemEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.srIndywidualnieEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.m_panel).EndInit();
			((System.ComponentModel.ISupportInitialize)this.lineSeparator4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.panelControl2).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.layoutControl2).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.layoutControlGroup2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pit28LayoutControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pit36LayoutControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pit37LayoutControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pit38LayoutControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pit39LayoutControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pit36LLayoutControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.zap3LayoutControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pitOpControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.lineSeparator3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.celKorektaEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.celZlezenieEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.lineSeparator2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem6).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem8).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem9).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem7).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem10).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem13).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem14).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem15).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem24).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem25).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem26).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem11).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem12).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem27).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem28).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem29).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem6).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem30).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem7).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem31).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem8).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem32).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem33).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Reads the panel rather than attachment_controls and returns one entry per spinner with a
		/// positive count, typed by parsing the spinner's Name and sided by its Tag. Unlike
		/// ValidateItems it does not merge by type, so joint PIT-36 with PIT-B on both sides gives
		/// two entries.
		/// </summary>
		public List<NewDocumentClass> NewZalacznikiList()
		{
			List<NewDocumentClass> newDocumentClasses = new List<NewDocumentClass>();
			foreach (Control control in this.m_panel.Controls)
			{
				// Exact type test, so the heading labels are skipped.
				if (control.GetType() != typeof(SpinUpDown))
				{
					continue;
				}
				// Convert.ToInt32 rounds the decimal to the nearest integer.
				int count = Convert.ToInt32(((SpinUpDown)control).Value);
				if (count <= 0)
				{
					continue;
				}
				newDocumentClasses.Add(new NewDocumentClass()
				{
					IloscDok = count,
					TypDokumentu = (DocType)Enum.Parse(typeof(DocType), control.Name),
					Podatnik = (bool)control.Tag
				});
			}
			return newDocumentClasses;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Leaves only the PIT-36 and PIT-37 tiles visible.
		/// </summary>
		public void SkanujNewZestaw()
		{
			// Creates an empty document list and starts on PIT-37; the hidden items move to the
			// layout's customization list instead of being removed.
			this.m_docs = new Documents.Documents();
			this.ChangeItem(DocType.PIT_37, true);
			LayoutControlItem[] layoutControlItemArray = new LayoutControlItem[] { this.pit28LayoutControl, this.pit36LLayoutControl, this.pit38LayoutControl, this.pit39LayoutControl, this.zap3LayoutControl, this.pitOpControl };
			for (int i = 0; i < layoutControlItemArray.Length; i++)
			{
				layoutControlItemArray[i].HideToCustomization();
			}
		}

		/// <summary>
		/// Returns false with an error message when no tile is checked. Otherwise records the main
		/// type and rebuilds both dictionaries from attachment_controls, skipping zero counts and
		/// routing by each spinner's Podatnik flag; e.g. PIT-B set to 2 for the taxpayer and 1 for
		/// the spouse gives podatnik[PIT_B] = 2 and malzonek[PIT_B] = 1.
		/// </summary>
		public bool ValidateItems()
		{
			FormItem selectedItem = this.GetSelectedItem();
			if (selectedItem == null)
			{
				CommonDialogs.MessageBoxError("Błąd tworzenia zestawu.\nBrak wybranego formularza");
				return false;
			}
			this.main_doc_type = selectedItem.TypFormularza;
			this.zalaczniki_podatnik.Clear();
			this.zalaczniki_malzonek.Clear();
			foreach (SpinUpDown attachmentControl in this.attachment_controls)
			{
				int count = Convert.ToInt32(attachmentControl.Value);
				if (count == 0)
				{
					continue;
				}
				if (attachmentControl.Podatnik)
				{
					this.AddAttachment(attachmentControl.TypFormularza, count, this.zalaczniki_podatnik);
				}
				else
				{
					this.AddAttachment(attachmentControl.TypFormularza, count, this.zalaczniki_malzonek);
				}
			}
			return true;
		}

		/// <summary>
		/// Overwrites rather than adds, so a second spinner of the same type and side replaces the
		/// first count.
		/// </summary>
		private void AddAttachment(DocType type, int count, Dictionary<DocType, int> zalaczniki)
		{
			if (zalaczniki.ContainsKey(type))
			{
				zalaczniki[type] = count;
				return;
			}
			zalaczniki.Add(type, count);
		}

		/// <summary>
		/// Two pairing rules, both skipped when is_added is set: PIT-28 needs at least one PIT-28A
		/// or PIT-28B spinner above zero, and under PIT-36 or PIT-36L a positive PIT-BR needs a
		/// positive PIT-B. Spinners are counted, not totals, and sides are not distinguished, so a
		/// taxpayer PIT-B satisfies a spouse PIT-BR.
		/// </summary>
		public bool ValidateData()
		{
			if (this.pit28Item.ItemChecked && this.attachment_controls.Where<SpinUpDown>((SpinUpDown x) => x.Value > new decimal(0)).Count<SpinUpDown>((SpinUpDown a) => a.TypFormularza == DocType.PIT_28A || a.TypFormularza == DocType.PIT_28B) <= 0 && !this.is_added)
			{
				CommonDialogs.MessageBoxInfo("Do formularza PIT-28 musi być załączony PIT-28A lub PIT-28B");
				return false;
			}
			// Any other form, including PIT-37, passes at this point.
			if (!this.pit36Item.ItemChecked && !this.pit36lItem.ItemChecked)
			{
				return true;
			}
			int brCount = this.attachment_controls.Where<SpinUpDown>((SpinUpDown x) => x.Value > new decimal(0)).Count<SpinUpDown>((SpinUpDown a) => a.TypFormularza == DocType.PIT_BR);
			int bCount = this.attachment_controls.Where<SpinUpDown>((SpinUpDown x) => x.Value > new decimal(0)).Count<SpinUpDown>((SpinUpDown a) => a.TypFormularza == DocType.PIT_B);
			if (brCount <= 0 || bCount > 0 || this.is_added)
			{
				return true;
			}
			CommonDialogs.MessageBoxInfo("Do formularza PIT-BR musi być załączony PIT-B");
			return false;
		}

		/// <summary>
		/// Fits the host form to the spinners: difference is the panel height minus the lowest
		/// spinner's Y, and the form height changes by 30 − difference. E.g. a 94-pixel panel with
		/// its lowest spinner at y 155 grows the form by 91; with no spinners maxY is 0 and the
		/// same panel shrinks it by 64.
		/// </summary>
		private void ResizeWindow()
		{
			int maxY = 0;
			if (this.attachment_controls.Count > 0)
			{
				maxY = this.attachment_controls.Max<SpinUpDown>((SpinUpDown z) => z.Location.Y);
			}
			int difference = this.m_panel.Height - maxY;
			base.ParentForm.Size = new System.Drawing.Size(base.ParentForm.Size.Width, base.ParentForm.Size.Height - difference + 30);
		}

		/// <summary>
		/// This method never changes the individual box's Enabled. Passing true disables the other
		/// three and checks individual; passing false re-enables them without changing the
		/// selection.
		/// </summary>
		private void SposobRozliczeniaReadOnly(bool read_only)
		{
			foreach (CheckEdit srItem in this.sr_Items)
			{
				if (srItem == this.srIndywidualnieEdit)
				{
					continue;
				}
				srItem.Enabled = !read_only;
			}
			if (read_only)
			{
				this.srIndywidualnieEdit.Checked = true;
			}
		}

		/// <summary>
		/// For each non-master document, adds 1 to the spinner whose Name matches its type and
		/// whose Tag matches its side; attachments with no such spinner on the current form are not
		/// counted.
		/// </summary>
		private void SetKorektaZalaczniki(Zestawy zestaw)
		{
			foreach (PitDB.Model.Pit pit in zestaw.Pity)
			{
				if (pit.Czymaster)
				{
					continue;
				}
				foreach (Control control in this.m_panel.Controls)
				{
					if (control.GetType() != typeof(SpinUpDown) || !(control.Name == ((DocType)pit.Rodzaj.GetValueOrDefault()).ToString()) || Convert.ToBoolean(control.Tag) != pit.Podatnik)
					{
						continue;
					}
					((SpinUpDown)control).Value++;
				}
			}
		}

		/// <summary>
		/// Keeps NIP-1 and NIP-3 exclusive: a positive value in one sets the other, looked up by
		/// Name, back to 0.
		/// </summary>
		private void upDown_NIP_ValueChanged(object sender, EventArgs e)
		{
			SpinUpDown spinUpDown = (SpinUpDown)sender;
			string otherName = "";
			if (spinUpDown.Name == "NIP_3")
			{
				otherName = "NIP_1";
			}
			if (spinUpDown.Name == "NIP_1")
			{
				otherName = "NIP_3";
			}
			SpinUpDown item = (SpinUpDown)this.m_panel.Controls[otherName];
			if (item != null && spinUpDown.Value > new decimal())
			{
				item.Value = new decimal();
			}
		}

		/// <summary>
		/// A positive PIT-2K count forces the PIT-D spinner to 1 when the set holds no PIT-D
		/// document yet; lowering PIT-2K again does not undo that.
		/// </summary>
		private void upDown_2K_ValueChanged(object sender, EventArgs e)
		{
			SpinUpDown spinUpDown = (SpinUpDown)sender;
			SpinUpDown pitDSpinner = this.attachment_controls.FirstOrDefault<SpinUpDown>((SpinUpDown x) => x.TypFormularza == DocType.PIT_D);
			if (pitDSpinner != null && this.m_docs.GetDocuments(DocType.PIT_D).Count == 0 && spinUpDown.Value > new decimal())
			{
				pitDSpinner.Value = new decimal(1);
			}
		}

		/// <summary>
		/// A positive PIT-BR count sets the PIT-B spinner of the same side to 1; if that side has
		/// no PIT-B spinner nothing happens.
		/// </summary>
		private void upDown_BR_ValueChanged(object sender, EventArgs e)
		{
			SpinUpDown spinUpDown = (SpinUpDown)sender;
			SpinUpDown pitBSpinner = this.attachment_controls.FirstOrDefault<SpinUpDown>((SpinUpDown z) => (z.Name != DocType.PIT_B.ToString() ? false : z.Podatnik == spinUpDown.Podatnik));
			if (pitBSpinner == null)
			{
				return;
			}
			if (spinUpDown.Value > new decimal(0))
			{
				pitBSpinner.Value = new decimal(1);
			}
		}

		private void upDown_PIT28AB_ValueChanged(object sender, EventArgs e)
		{
			Control[] found28A = this.m_panel.Controls.Find(DocType.PIT_28A.ToString(), false);
			Control[] found28B = this.m_panel.Controls.Find(DocType.PIT_28B.ToString(), false);
			decimal value28A = 0M;
			decimal value28B = 0M;
			if (found28A.Length > 0)
			{
				value28A = ((SpinUpDown)found28A[0]).Value;
			}
			if (found28B.Length > 0)
			{
				value28B = ((SpinUpDown)found28B[0]).Value;
			}
		}
	}
}
