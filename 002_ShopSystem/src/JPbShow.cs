/*
 * A PictureBox that acts as an image button by swapping its Image on mouse events. Entering shows
 * PicEnter, pressing shows PicDown and releasing returns to PicEnter. Leaving restores the image
 * that was showing when the pointer entered. The commonImage field carries that image from
 * OnMouseEnter to OnMouseLeave, so the restore relies on Enter firing before Leave.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ShopSystem
{
    /// <summary>
    /// PictureBox自定义控件
    /// 成员：Enter和Down属性
    /// </summary>
    public class JPbShow:PictureBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        public JPbShow()
        {
           InitializeComponent();
           // With AutoSize, the control resizes to each image it swaps in, so hover or pressed
           // images of another size change its bounds.
           this.SizeMode = PictureBoxSizeMode.AutoSize;
        }

       /// <summary>
       /// 鼠标进入图片区域的图片
       /// </summary>
       [Description("鼠标进入图片区域的图片")]
       public Image PicEnter
       {
            get { return _enter; }
            set{ _enter = value; }
       }
       private Image _enter;

       /// <summary>
       /// 鼠标按下的图片
       /// </summary>
       [Description("鼠标按下的图片")]
       public Image PicDown
       {
           get { return _down; }
           set { _down = value; }
       }
       private Image _down;

       /// <summary>
       /// 当按下鼠标时，显示按下图片
       /// </summary>
       protected override void OnMouseDown(MouseEventArgs e)
       {
           this.Image = PicDown;
           base.OnMouseDown(e);
       }

       
       private Image commonImage;
       /// <summary>
       /// 当鼠标进入picture控件范围时，显示指定的图片
       /// </summary>
       protected override void OnMouseEnter(EventArgs e)
       {
           // Saved before the swap so that OnMouseLeave can put back the image that was showing on
           // entry.
           commonImage = this.Image;
           this.Image = PicEnter;
           base.OnMouseEnter(e);
       }


       /// <summary>
       /// 鼠标弹起时，显示指定的图片
       /// </summary>
       protected override void OnMouseUp(MouseEventArgs e)
       {
           this.Image = PicEnter;
           base.OnMouseUp(e);
       }


       /// <summary>
       /// 鼠标离开picture控件范围时，显示指定的图片
       /// </summary>
       protected override void OnMouseLeave(EventArgs e)
       {
           this.Image = commonImage;
           base.OnMouseLeave(e);
       }
    }
}
