/*
 * Shows a Document as PagePanel child controls stacked in a scrolling, double-buffered panel, and
 * paints a "Strona i/n" caption in the margin above each page. Key, wheel and scrollbar scrolling,
 * and the ScrollToPagePoint and SetAutoScrollPosition calls, each end in FireDocumentScroll. That
 * call works out which pages are visible and which part of each, then hands both lists to
 * DocumentScroll subscribers. On the panel named m_panelView, Tab and Shift+Tab move field editing
 * forward and back, with m_iActiveDocumentField as the shared cursor.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Pity.Base.Documents;
using Pity.Base.Controls;

namespace Pity.Base
{
    public class DocumentPanel : DoubleBufferPanel
    {
        #region Event Delegates
        public delegate void DocumentScrollDelegate(List<int> VisiblePagePanel, List<Rectangle> VisiblePagePanelRect);
        public delegate void DocumentThumbClickDelegate(float percent, int page);
        #endregion

        #region Constans
        private const int PAGE_MARGIN = 20;
        private const int PAGE_HEADER_HEIGHT = 25;
        private const int WM_HSCROLL = 0x0114;
        private const int WM_VSCROLL = 0x0115;
        #endregion

        #region events
        public event DocumentScrollDelegate DocumentScroll;
        public event DocumentThumbClickDelegate DocumentThumbClick;
        #endregion


        /// <summary>
        /// Index of the next field CreateEdit or CreateEditBack will open; both re-seed it from the
        /// field being edited, if any, before stepping.
        /// </summary>
        private int m_iActiveDocumentField = 0;
        private Document m_document;
        
        public Document Document
        {
            get { return m_document; }
            set { m_document = value; }
        }

        /// <summary>
        /// Parallel lists: entry i of the first is the child index of a visible page, and entry i
        /// of the second is the visible part of that page in its own coordinates.
        /// </summary>
        private List<int> m_VisiblePagePanel = new List<int>();
        private List<Rectangle> m_VisiblePagePanelRect = new List<Rectangle>();

        private float m_pageCaptionFontSize=14;

        public DocumentPanel() : base()
        {

        }

        /// <summary>
        /// When focus moves to a PagePanel whose IsScrollable is false, returns the current
        /// DisplayRectangle location so the view stays put instead of scrolling that page into
        /// view.
        /// </summary>
        protected override Point ScrollToControl(System.Windows.Forms.Control activeControl)
        {
            Point prevScrollPosition = new Point(0, 0);
            if (activeControl is PagePanel)
            {//Not scroll to visible;
                if ((activeControl as PagePanel).IsScrollable == false)
                {
                    prevScrollPosition = this.DisplayRectangle.Location;
                }
                else
                {
                    prevScrollPosition = base.ScrollToControl(activeControl);
                }
            }
            else
            {
                return base.ScrollToControl(activeControl);
            }
            return prevScrollPosition;

        }
        public float PageCaptionFontSize
        {
            get { return m_pageCaptionFontSize; }
            set { m_pageCaptionFontSize = value; }
        }

        public void FireDocumentThumbClick(float percent,int page)
        {
            if (DocumentThumbClick != null)
                DocumentThumbClick(percent, page);
        }

        /// <summary>
        /// Expects every child to be a PagePanel, or the cast throws. Child locations are relative
        /// to the visible area, so the intersection with ClientRectangle is the visible slice of
        /// each page.
        /// </summary>
        private void CalcVisiblePagePanelRect()
        {
            m_VisiblePagePanelRect.Clear();
            m_VisiblePagePanel.Clear();
            Rectangle clientRect = this.ClientRectangle;
            
            for (int i = 0; i < this.Controls.Count; i++)
            {
                PagePanel pagePanel = (PagePanel)this.Controls[i];
                Rectangle pagePanelRect = new Rectangle(pagePanel.Location, pagePanel.Size);
                Rectangle interesectRect = Rectangle.Intersect(pagePanelRect, clientRect);
                if (interesectRect != Rectangle.Empty)
                {
                    interesectRect.X = 0;
                    // Shifts the slice into page coordinates. A page at Y = -300 with a 600-high
                    // view intersects at 0..600, which becomes Y = 300, covering page rows 300 to
                    // 900. X is reset to 0 and the width is kept.
                    if (pagePanelRect.Y < 0)
                    {
                        interesectRect.Y = -pagePanelRect.Y;
                    }
                    else
                    {
                        interesectRect.Y = 0;
                    }
                    m_VisiblePagePanelRect.Add(interesectRect);
                    m_VisiblePagePanel.Add(i);
                }

            }
        }

        public void FireDocumentScroll() 
        {
            
            // The lists are recomputed only when a handler is attached; handlers get the same list
            // objects, which are cleared and refilled on the next scroll.
            if(DocumentScroll!=null){
                CalcVisiblePagePanelRect();
                DocumentScroll(m_VisiblePagePanel, m_VisiblePagePanelRect);
            }
        }

        private int GetMaxControlTag()
        {
            int maxTag = 0;
            List<int> tags = new List<int>();//List wszystkich widoków
            foreach (Control c in this.Controls)
            {
                if (c.Tag != null)
                {//Dodać do listy widoków
                    if (ChildReallyVisible(c))
                        tags.Add((int)c.Tag);
                }
            }

            foreach (int tag in tags)
            {//Znajduje najweyższe tagi widoków (tagi== index w tablicy ClpPages)
                if (tag > maxTag)
                    maxTag = tag;
            }
            return maxTag;
        }

        /// <summary>
        /// Hit-tests down the child's left-edge column, from one pixel below its top to Height
        /// pixels below it, and returns true at the first point that hits the child itself. If
        /// other controls cover that whole column, it returns false.
        /// </summary>
        public bool ChildReallyVisible(Control child)
        {
            Point p = PointToClient(child.PointToScreen(Point.Empty));

            for (int i = 1; i <= child.Height; i++)
            {
                if (GetChildAtPoint(new Point(p.X, p.Y + i)) == child)
                {
                    return true;
                }
            }
            return false;
        }

        
        /// <summary>
        /// Makes Escape, Page Up, Page Down and the up and down arrows input keys, so they reach
        /// OnKeyDown instead of being taken for dialog navigation.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Escape:
                case Keys.Prior:
                case Keys.Next:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Computes an offset on the assumption that every earlier page has this page's height.
        /// Example: height 1000, page 2, percent 0.5 gives 500 + 2000 + 25 + 2 * 20 = 2565. page
        /// must be a valid child index.
        /// </summary>
        public void ScrollToPagePoint(float percent,int page)
        {
           
            if (this.Controls.Count > 0)
            {
                PagePanel p = (PagePanel)this.Controls[page];
                float position = (p.ClientSize.Height * percent)+(p.ClientSize.Height * page);
                position += PAGE_HEADER_HEIGHT;
                position += page * PAGE_MARGIN;
                
                AutoScrollPosition = new Point(AutoScrollPosition.X, (int)position);
                FireDocumentScroll();
            }
        }

        /// <summary>
        /// position is a fraction of DisplayRectangle.Height; 0.25 with a height of 4000 scrolls to
        /// 1000.
        /// </summary>
        public void SetAutoScrollPosition(float position)
        {
            if (Controls.Count > 0)
            {
                float y = position * DisplayRectangle.Height;
                AutoScrollPosition = new Point(AutoScrollPosition.X, (int)y);
                FireDocumentScroll();
            }
        }

        /// <summary>
        /// The getter's Y is negative, so Y = -1000 with a height of 4000 gives 0.25; with no pages
        /// the result is 0.
        /// </summary>
        public float GetAutoScrollPosition()
        {
            float ret_val = 0;
            if (Controls.Count > 0)
            {
               ret_val =-(float)AutoScrollPosition.Y / (float)DisplayRectangle.Height;
            }
            return ret_val;
        }
        

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Keys.Back | Keys.LButton equals Keys.Tab (8 | 1 = 9), so this matches Shift+Tab.
            // Without a document, or on any other panel, the key gets default handling.
            if (keyData == (Keys.Shift | Keys.Back | Keys.LButton) && this.Name == "m_panelView" && m_document != null)
            {
                CreateEditBack();
                return true;
            }
            if (keyData == (Keys.Tab) && this.Name == "m_panelView" && m_document != null)
            {
                CreateEdit();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    {
                        // The getter reports Y negated, so SmallChange - Y is the current offset
                        // plus one step: Y = -300 with SmallChange 10 sets 310. The other cases
                        // step by -SmallChange or by plus or minus the client height.
                        AutoScrollPosition = new Point(AutoScrollPosition.X, VerticalScroll.SmallChange - AutoScrollPosition.Y);
                        FireDocumentScroll();
                    } break;
                case Keys.Up:
                    {
                        AutoScrollPosition = new Point(AutoScrollPosition.X, -VerticalScroll.SmallChange - AutoScrollPosition.Y);
                        FireDocumentScroll();
                    } break;
                case Keys.Next:
                    {
                      
                        AutoScrollPosition = new Point(AutoScrollPosition.X, ClientSize.Height - AutoScrollPosition.Y);
                        FireDocumentScroll();
                    } break;
                case Keys.Prior:
                    {
                        AutoScrollPosition = new Point(AutoScrollPosition.X, -ClientSize.Height - AutoScrollPosition.Y);
                        FireDocumentScroll();
                    } break;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// If a field is in edit, the cursor moves to its index, that field becomes pOldPageField
        /// and the cursor steps back. An out-of-range index wraps to the last field. With 5 fields
        /// and field 0 in edit, the cursor goes to -1 and wraps to 4, field 4 opens, and the cursor
        /// ends at 3.
        /// </summary>
        public void CreateEditBack()
        {
            int iFieldCount = m_document.GetFieldsCount();
            PageField pOldPageField = null;
            int editFieldIndex;
            if (m_document.FindEditField(out editFieldIndex))
            {
                m_iActiveDocumentField = editFieldIndex;
                pOldPageField = m_document.GetField(m_iActiveDocumentField--);
            }
            if (m_iActiveDocumentField < 0 || m_iActiveDocumentField >= iFieldCount)
            {
                m_iActiveDocumentField = iFieldCount-1;
            }
            //Tworzy poprzednie pole na ktorym stoi kursor
            PageField pPageField = m_document.GetField(m_iActiveDocumentField--);
            try
            {
                PagePanel pagePanel = (PagePanel)Controls[0];
                if (pOldPageField != null)
                {
                    // Inside the try, so an exception from updating the old field or opening the
                    // new one reverts the cursor. The message then shows on the old field's edit
                    // control, or on the new one when nothing was in edit.
                    pOldPageField.UpdateField();
                }
                //Uatwiony zostaje edit box
                pPageField.EditField(pagePanel.ScaleFactor);
                FireDocumentScroll();
            }
            catch (System.Exception ex)
            {
                // Undoes the decrement made when pPageField was fetched.
                m_iActiveDocumentField++; //Przywraca stare czyli aktywne pole
                pPageField.Panel.SetError((pOldPageField ?? pPageField).EditControl, ex.Message);
            }
        }

        /// <summary>
        /// Mirrors CreateEditBack forward: with 5 fields and field 4 in edit, the cursor goes to 5
        /// and wraps to 0, field 0 opens, and the cursor ends at 1.
        /// </summary>
        public void CreateEdit()
        {
            int iFieldCount = m_document.GetFieldsCount();
            PageField pOldPageField = null;
            int editFieldIndex;
            if (m_document.FindEditField(out editFieldIndex))
            {
                m_iActiveDocumentField = editFieldIndex;
                pOldPageField = m_document.GetField(m_iActiveDocumentField++);
            }
            if (m_iActiveDocumentField >= iFieldCount || m_iActiveDocumentField < 0)
            {
                m_iActiveDocumentField = 0;
            }
            //Tworzy następne pole
            PageField pPageField = m_document.GetField(m_iActiveDocumentField++);
            try
            {
                PagePanel pagePanel = (PagePanel)Controls[0];
                if(pOldPageField!=null){
                    pOldPageField.UpdateField();
                }
                //Uatwiony zostaje edit box
                pPageField.EditField(pagePanel.ScaleFactor);
                FireDocumentScroll();
            }
            catch (System.Exception ex)
            {
                m_iActiveDocumentField--; //Przywraca stare czyli aktywne pole
                pPageField.Panel.SetError((pOldPageField ?? pPageField).EditControl, ex.Message);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
           base.OnPaint(e);
           for (int i = 0; i < this.Controls.Count; i++)
           {
               if (Controls[i].GetType() == typeof(PagePanel))
               {//Rysuje nagłówek z numerem strony
                   PagePanel panel = (PagePanel)this.Controls[i];
                   // The caption box is the PAGE_MARGIN-high strip directly above the page, as
                   // wide as the page; n is the number of child controls.
                   Rectangle header_rect = new Rectangle(new Point(panel.Location.X, panel.Location.Y - DocumentPanel.PAGE_MARGIN),new Size(panel.Width,PAGE_MARGIN));
                   using (Font font = new Font("Arial",m_pageCaptionFontSize,GraphicsUnit.Pixel))
                       e.Graphics.DrawString(string.Format("Strona {0}/{1}",(i+1),this.Controls.Count),font,Brushes.Black,header_rect);
               }
           }
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            if (se.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // Only vertical scrolling is reported, and the new value is applied before the
                // visible pages are computed.
                this.VerticalScroll.Value = se.NewValue;
                FireDocumentScroll();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            
            base.OnMouseWheel(e);
            FireDocumentScroll();
        }
    }
}
